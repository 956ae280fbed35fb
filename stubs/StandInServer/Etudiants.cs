// Part of the stand-in server (stubs/): the register of students. They are kept in memory while
// it runs; each new one gets the next cfNum. Every reply carries a new requestId header.
using System.Xml.Linq;

namespace StandInServer;

public static class Etudiants
{
    public class Etudiant
    {
        public string CfNum, Niss, Nom, Prenom, DateNaissance, Sexe;
    }

    public static readonly List<Etudiant> Students = new();

    public static void Register(Dictionary<string, Func<XElement, XNamespace, Reply>> operations)
    {
        operations["enregistrerEtudiantRequete"] = (request, ns) => Enregistrer(request).WithNewId("requestId");
        operations["rechercherEtudiantsRequete"] = (request, ns) => Rechercher(request).WithNewId("requestId");
        operations["lireEtudiantRequete"] = (request, ns) => Lire(request).WithNewId("requestId");
    }

    static Reply Enregistrer(XElement request)
    {
        const string reply = "enregistrerEtudiantReponse";
        var details = request.Element("etudiantDetails");
        lock (Students)
        {
            Etudiant etudiant;
            if (request.Text("modeEnregistrement") == "NISS")
            {
                string niss = details.Text("niss");
                if (string.IsNullOrEmpty(niss))
                    return Reply.Failure(reply, "niss est obligatoire en mode NISS");
                etudiant = Students.FirstOrDefault(e => e.Niss == niss) ?? Add(new Etudiant { Niss = niss });
            }
            else
            {
                etudiant = new Etudiant
                {
                    Nom = details.Text("nom"), Prenom = details.Text("prenom"),
                    DateNaissance = details.Text("naissance/date"), Sexe = details.Text("sexe")
                };
                if (string.IsNullOrEmpty(etudiant.Nom) || string.IsNullOrEmpty(etudiant.Prenom) || string.IsNullOrEmpty(etudiant.DateNaissance))
                    return Reply.Failure(reply, "nom, prenom et date de naissance sont obligatoires en mode DETAILS");
                if (request.Text("createBisFlag") != "true" && Students.Any(e =>
                        e.Nom == etudiant.Nom && e.Prenom == etudiant.Prenom && e.DateNaissance == etudiant.DateNaissance))
                    return Reply.Failure(reply, "Un étudiant de mêmes nom, prénom et date de naissance existe déjà");
                Add(etudiant);
            }
            return Reply.Success(reply, new XElement("cfNum", etudiant.CfNum));
        }
    }

    /// <summary>By niss exactly; else by nom, and by prenom, birth date and sex where they are sent, ignoring case.</summary>
    static Reply Rechercher(XElement request)
    {
        string niss = request.Text("niss");
        var criteria = new (string Value, Func<Etudiant, string> Of)[]
        {
            (request.Text("nom"), e => e.Nom), (request.Text("prenom"), e => e.Prenom),
            (Date(request.Text("dateNaissance")), e => Date(e.DateNaissance)), (request.Text("sexe"), e => e.Sexe)
        };
        lock (Students)
        {
            var found = niss != null
                ? Students.Where(e => e.Niss == niss)
                : Students.Where(e => criteria.All(c => c.Value == null || string.Equals(c.Value, c.Of(e), StringComparison.OrdinalIgnoreCase)));
            return Reply.Success("rechercherEtudiantsReponse", found.Select(e => Describe(e)).ToList());
        }
    }

    static Reply Lire(XElement request)
    {
        lock (Students)
        {
            var etudiant = Students.FirstOrDefault(e => e.CfNum == request.Text("cfNum"));
            return etudiant == null
                ? Reply.Failure("lireEtudiantReponse", "Etudiant inconnu : " + request.Text("cfNum"))
                : Reply.Success("lireEtudiantReponse", Describe(etudiant));
        }
    }

    static XElement Describe(Etudiant e) =>
        new("etudiant", new XElement("cfNum", e.CfNum),
            new[] { ("niss", e.Niss), ("nom", e.Nom), ("prenom", e.Prenom), ("dateNaissance", e.DateNaissance), ("sexe", e.Sexe) }
                .Where(f => f.Item2 != null).Select(f => new XElement(f.Item1, f.Item2)));

    /// <summary>A birth date as yyyy-MM-dd, whether sent so or as dd/MM/yyyy.</summary>
    static string Date(string text) =>
        DateTime.TryParse(text, new System.Globalization.CultureInfo("fr-BE"), System.Globalization.DateTimeStyles.None, out var date)
            ? date.ToString("yyyy-MM-dd") : text;

    static Etudiant Add(Etudiant etudiant)
    {
        etudiant.CfNum = (Students.Count + 1).ToString("D8");
        Students.Add(etudiant);
        return etudiant;
    }
}
