// Part of the stand-in server (stubs/): the organisation service, in its v5 and v6 versions (the
// version is taken from the request's namespace). Organisations are kept in memory, keyed by
// version, anneeScolaire, etabId, numAdmFormation and numOrganisation.
using System.Globalization;
using System.Xml.Linq;

namespace StandInServer;

public static class Organisations
{
    class Organisation
    {
        public string AnneeScolaire, ImplId;
        public int EtabId, NumAdmFormation, NumOrganisation, Semaines;
        public DateTime Debut, Fin, DateStatut;
        public string Statut;
    }

    static readonly Dictionary<string, Organisation> Stored = new();
    static readonly Dictionary<string, int> LastNumber = new();

    public static void Register(Dictionary<string, Func<XElement, XNamespace, Reply>> operations)
    {
        operations["CreerOrganisation"] = (request, ns) => Locked(() => Creer(request, Version(ns)));
        operations["ModifierOrganisation"] = (request, ns) => Locked(() => Modifier(request, Version(ns)));
        operations["LireOrganisation"] = (request, ns) => Locked(() => Lire(request, Version(ns)));
        operations["SupprimerOrganisation"] = (request, ns) => Locked(() => Supprimer(request, Version(ns)));
    }

    static Reply Locked(Func<Reply> operation)
    {
        lock (Stored)
            return operation();
    }

    static string Version(XNamespace ns) => ns.NamespaceName.Substring(ns.NamespaceName.LastIndexOf('/') + 1);

    static string Key(string version, XElement request, int? numOrganisation = null) =>
        string.Join("|", version, request.Text("id/anneeScolaire"), request.Text("id/etabId"), request.Text("id/numAdmFormation"),
            numOrganisation?.ToString() ?? request.Text("id/numOrganisation"));

    static Reply Creer(XElement request, string version)
    {
        var organisation = new Organisation
        {
            AnneeScolaire = request.Text("id/anneeScolaire"),
            EtabId = int.Parse(request.Text("id/etabId")),
            ImplId = request.Text("id/implId"),
            NumAdmFormation = int.Parse(request.Text("id/numAdmFormation"))
        };
        string error = SetDates(organisation, request, "CREE");
        if (error != null)
            return Reply.Failure("CreerOrganisationReponse", error);
        string formation = Key(version, request, 0);
        LastNumber.TryGetValue(formation, out int last);
        organisation.NumOrganisation = LastNumber[formation] = last + 1;
        Stored[Key(version, request, organisation.NumOrganisation)] = organisation;
        return Answer("CreerOrganisationReponse", organisation, version);
    }

    static Reply Modifier(XElement request, string version)
    {
        if (!Stored.TryGetValue(Key(version, request), out var organisation))
            return Unknown("ModifierOrganisationReponse", request);
        string error = SetDates(organisation, request, "MODIFIE");
        return error != null ? Reply.Failure("ModifierOrganisationReponse", error) : Answer("ModifierOrganisationReponse", organisation, version);
    }

    static Reply Lire(XElement request, string version) =>
        Stored.TryGetValue(Key(version, request), out var organisation)
            ? Answer("LireOrganisationReponse", organisation, version)
            : Unknown("LireOrganisationReponse", request);

    static Reply Supprimer(XElement request, string version) =>
        Stored.Remove(Key(version, request))
            ? Reply.Success("SupprimerOrganisationReponse")
            : Unknown("SupprimerOrganisationReponse", request);

    static Reply Unknown(string reply, XElement request) =>
        Reply.Failure(reply, "Organisation inconnue : " + request.Text("id/numOrganisation"));

    /// <summary>Takes the two dates and works the weeks out (every started week counts); an end before the start is refused.</summary>
    static string SetDates(Organisation organisation, XElement request, string statut)
    {
        if (!DateTime.TryParse(request.Text("dateDebutOrganisation"), CultureInfo.InvariantCulture, DateTimeStyles.None, out var debut)
            || !DateTime.TryParse(request.Text("dateFinOrganisation"), CultureInfo.InvariantCulture, DateTimeStyles.None, out var fin))
            return "dateDebutOrganisation et dateFinOrganisation sont obligatoires";
        if (fin < debut)
            return "dateFinOrganisation précède dateDebutOrganisation";
        organisation.Debut = debut;
        organisation.Fin = fin;
        organisation.Semaines = ((fin - debut).Days + 7) / 7;
        organisation.Statut = statut;
        organisation.DateStatut = DateTime.Today;
        return null;
    }

    static Reply Answer(string reply, Organisation organisation, string version)
    {
        var id = new XElement("id", new XElement("anneeScolaire", organisation.AnneeScolaire), new XElement("etabId", organisation.EtabId));
        if (!string.IsNullOrEmpty(organisation.ImplId))
            id.Add(new XElement("implId", organisation.ImplId));
        id.Add(new XElement("numAdmFormation", organisation.NumAdmFormation), new XElement("numOrganisation", organisation.NumOrganisation));
        var content = new XElement("content", id,
            new XElement("dateDebutOrganisation", organisation.Debut.ToString("yyyy-MM-dd")),
            new XElement("dateFinOrganisation", organisation.Fin.ToString("yyyy-MM-dd")),
            new XElement("nombreSemaineFormation", organisation.Semaines),
            new XElement("statut", new XElement("statut", organisation.Statut), new XElement("dateStatut", organisation.DateStatut.ToString("yyyy-MM-dd"))));
        // The organisation's members are in the types namespace; the organisation element itself is the reply's.
        content.In("http://enseignement.cfwb.be/types/formation/organisation/" + version);
        return Reply.Success(reply, new XElement("response", new XElement("organisation", content.Elements())));
    }
}
