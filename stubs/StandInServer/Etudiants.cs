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
        operations["enregistrerEtudiantRequete"] = (request, ns) => WithRequestId(Enregistrer(request));
    }

    public static Reply WithRequestId(Reply reply)
    {
        reply.Headers["requestId"] = Guid.NewGuid().ToString();
        return reply;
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

    static Etudiant Add(Etudiant etudiant)
    {
        etudiant.CfNum = (Students.Count + 1).ToString("D8");
        Students.Add(etudiant);
        return etudiant;
    }
}
