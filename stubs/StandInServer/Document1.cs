// Part of the stand-in server (stubs/): the Document1 and Document1D services, each with its own store.
// Declarations are kept in memory, keyed by anneeScolaire, etabId, numAdmFormation and numOrganisation.
using System.Xml.Linq;

namespace StandInServer;

public class Document1
{
    class Declaration
    {
        public List<XElement> Lines = new();
        public bool Approved;
    }

    readonly Dictionary<string, Declaration> Declarations = new();

    /// <summary>Registers the three operations of a document (Document1 or Document1D).</summary>
    public static void Register(Dictionary<string, Func<XElement, XNamespace, Reply>> operations, string document)
    {
        var service = new Document1();
        operations["Lire" + document] = (request, ns) => service.Handle(request, "Lire" + document + "Reponse", service.Lire);
        operations["Modifier" + document] = (request, ns) => service.Handle(request, "Modifier" + document + "Reponse", service.Modifier);
        operations["Approuver" + document] = (request, ns) => service.Handle(request, "Approuver" + document + "Reponse", service.Approuver);
    }

    Reply Handle(XElement request, string reply, Func<XElement, string, string, Reply> operation)
    {
        if (string.IsNullOrEmpty(request.Text("id/anneeScolaire")))
            return Reply.Failure(reply, "anneeScolaire est obligatoire");
        string key = string.Join("|", new[] { "anneeScolaire", "etabId", "numAdmFormation", "numOrganisation" }
            .Select(name => request.Text("id/" + name)));
        lock (Declarations)
            return operation(request, key, reply);
    }

    Reply Lire(XElement request, string key, string reply) =>
        Declarations.TryGetValue(key, out var declaration)
            ? Answer(reply, declaration)
            : Reply.Failure(reply, "Document1 inconnu : " + key);

    Reply Modifier(XElement request, string key, string reply)
    {
        if (Declarations.TryGetValue(key, out var declaration) && declaration.Approved)
            return Reply.Failure(reply, "Document1 approuvé : modification refusée");
        return Answer(reply, Store(request, key, false));
    }

    Reply Approuver(XElement request, string key, string reply) => Answer(reply, Store(request, key, true));

    Declaration Store(XElement request, string key, bool approved)
    {
        var declaration = new Declaration { Lines = request.Elements("populationListe").ToList(), Approved = approved };
        Declarations[key] = declaration;
        return declaration;
    }

    static Reply Answer(string reply, Declaration declaration) =>
        Reply.Success(reply, declaration.Lines, new XElement("swAppD1", declaration.Approved ? "true" : "false"));
}
