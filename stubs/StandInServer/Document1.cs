// Part of the stand-in server (stubs/): the Document1 service. Declarations are kept in memory, keyed
// by anneeScolaire, etabId, numAdmFormation and numOrganisation.
using System.Xml.Linq;

namespace StandInServer;

public static class Document1
{
    class Declaration
    {
        public List<XElement> Lines = new();
        public bool Approved;
    }

    static readonly Dictionary<string, Declaration> Declarations = new();

    public static void Register(Dictionary<string, Func<XElement, XNamespace, Reply>> operations)
    {
        operations["LireDocument1"] = (request, ns) => Handle(request, "LireDocument1Reponse", Lire);
        operations["ModifierDocument1"] = (request, ns) => Handle(request, "ModifierDocument1Reponse", Modifier);
        operations["ApprouverDocument1"] = (request, ns) => Handle(request, "ApprouverDocument1Reponse", Approuver);
    }

    static Reply Handle(XElement request, string reply, Func<XElement, string, string, Reply> operation)
    {
        if (string.IsNullOrEmpty(request.Text("id/anneeScolaire")))
            return Reply.Failure(reply, "anneeScolaire est obligatoire");
        string key = string.Join("|", new[] { "anneeScolaire", "etabId", "numAdmFormation", "numOrganisation" }
            .Select(name => request.Text("id/" + name)));
        lock (Declarations)
            return operation(request, key, reply);
    }

    static Reply Lire(XElement request, string key, string reply) =>
        Declarations.TryGetValue(key, out var declaration)
            ? Answer(reply, declaration)
            : Reply.Failure(reply, "Document1 inconnu : " + key);

    static Reply Modifier(XElement request, string key, string reply)
    {
        if (Declarations.TryGetValue(key, out var declaration) && declaration.Approved)
            return Reply.Failure(reply, "Document1 approuvé : modification refusée");
        return Answer(reply, Store(request, key, false));
    }

    static Reply Approuver(XElement request, string key, string reply) => Answer(reply, Store(request, key, true));

    static Declaration Store(XElement request, string key, bool approved)
    {
        var declaration = new Declaration { Lines = request.Elements("populationListe").ToList(), Approved = approved };
        Declarations[key] = declaration;
        return declaration;
    }

    static Reply Answer(string reply, Declaration declaration) =>
        Reply.Success(reply, declaration.Lines, new XElement("swAppD1", declaration.Approved ? "true" : "false"));
}
