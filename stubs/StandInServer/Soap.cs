// Part of the stand-in server (stubs/): the reply shape the stand-in services share.
using System.Xml.Linq;

namespace StandInServer;

/// <summary>A reply part (local names only; the server puts its children in the service's namespace) and SOAP headers to send back.</summary>
public class Reply
{
    public XElement Part { get; init; }
    public Dictionary<string, string> Headers { get; } = new();

    /// <summary>Sets the header to a new id, as the services do with requestId and token.</summary>
    public Reply WithNewId(string header)
    {
        Headers[header] = Guid.NewGuid().ToString();
        return this;
    }

    public static Reply Success(string name, params object[] content) =>
        new() { Part = new XElement(name, new XElement("success", "true"), content) };

    public static Reply Failure(string name, string description) =>
        new()
        {
            Part = new XElement(name, new XElement("success", "false"),
                new XElement("messages", new XElement("error", new XElement("code", "400"), new XElement("description", description))))
        };
}

public static class Soap
{
    /// <summary>A copy of the element with every name reduced to its local name.</summary>
    public static XElement Local(XElement element) =>
        new(element.Name.LocalName,
            element.Attributes().Where(a => !a.IsNamespaceDeclaration && a.Name.Namespace == XNamespace.None),
            element.Nodes().Select(n => n is XElement e ? Local(e) : n));

    /// <summary>Puts the element and all below it into the namespace.</summary>
    public static XElement In(this XElement element, XNamespace ns)
    {
        foreach (var e in element.DescendantsAndSelf())
            e.Name = ns + e.Name.LocalName;
        return element;
    }

    public static string Text(this XElement element, string path)
    {
        foreach (var name in path.Split('/'))
            element = element?.Element(name);
        return element?.Value;
    }
}
