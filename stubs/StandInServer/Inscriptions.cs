// Part of the stand-in server (stubs/): inscriptions of registered students (see Etudiants.cs), kept
// in memory while it runs, keyed by cfNum, anneeScolaire and the ue (noAdministratif, noOrganisation).
// Every reply carries a new token header.
using System.Globalization;
using System.Xml.Linq;

namespace StandInServer;

public static class Inscriptions
{
    static readonly Dictionary<string, XElement> Stored = new();

    public static void Register(Dictionary<string, Func<XElement, XNamespace, Reply>> operations)
    {
        operations["enregistrerInscriptionRequete"] = (request, ns) => Save(request, "enregistrerInscriptionReponse", true).WithNewId("token");
        operations["modifierInscriptionRequete"] = (request, ns) => Save(request, "modifierInscriptionReponse", false).WithNewId("token");
    }

    static Reply Save(XElement request, string reply, bool create)
    {
        var data = request.Element("inscriptionInputData");
        string cfNum = data.Text("cfNum"), annee = data.Text("inscription/anneeScolaire");
        string noAdministratif = data.Text("inscription/ue/noAdministratif"), noOrganisation = data.Text("inscription/ue/noOrganisation");
        lock (Etudiants.Students)
        {
            if (!Etudiants.Students.Any(e => e.CfNum == cfNum))
                return Reply.Failure(reply, "Etudiant inconnu : " + cfNum);
            if (string.IsNullOrEmpty(annee) || string.IsNullOrEmpty(noAdministratif) || string.IsNullOrEmpty(noOrganisation))
                return Reply.Failure(reply, "anneeScolaire, ue.noAdministratif et ue.noOrganisation sont obligatoires");
            if (!DateTime.TryParseExact(data.Text("inscription/dateInscription"), "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out _))
                return Reply.Failure(reply, "dateInscription doit être au format yyyy-MM-dd : " + data.Text("inscription/dateInscription"));
            string key = string.Join("|", cfNum, annee, noAdministratif, noOrganisation);
            if (create && Stored.ContainsKey(key))
                return Reply.Failure(reply, "Etudiant déjà inscrit à cette UE pour " + annee);
            if (!create && !Stored.ContainsKey(key))
                return Reply.Failure(reply, "Inscription inconnue : " + key);
            Stored[key] = data;
            return Reply.Success(reply);
        }
    }
}
