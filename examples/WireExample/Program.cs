/*
 * Runs once from top to bottom: the arguments fill the header, one serializer writes the command
 * and then reads the printed text back, and WCF reflection over the contract interface gives the
 * operation names printed last.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.ServiceModel.Description;
using System.Text;
using System.Xml;
using GlobalWcfServiceLib;

// Builds a command, shows it as wire XML, reads it back and lists the service contract's wire operations.
// Usage: WireExample [origin] [destination] [project]
class Program
{
    static void Main(string[] args)
    {
        // Each missing argument falls back to its own default, so passing only an origin still
        // gives destination SiteB and project PRJ.
        var command = new GlobalCommand
        {
            Header = new CommandHeader
            {
                Origin = args.Length > 0 ? args[0] : "SiteA",
                Destination = args.Length > 1 ? args[1] : "SiteB",
                Project = args.Length > 2 ? args[2] : "PRJ",
            },
        };

        var serializer = new DataContractSerializer(typeof(GlobalCommand));
        var xml = new StringBuilder();
        // Ending this using block disposes the writer, which flushes its output into the builder;
        // before that, xml may hold an incomplete document.
        using (var writer = XmlWriter.Create(xml, new XmlWriterSettings { Indent = true }))
            serializer.WriteObject(writer, command);
        Console.WriteLine(xml);

        using (var reader = XmlReader.Create(new StringReader(xml.ToString())))
        {
            var back = (GlobalCommand)serializer.ReadObject(reader);
            Console.WriteLine("Read back: from {0} to {1}", back.Header.Origin, back.Header.Destination);
        }

        Console.WriteLine("Operations of IGlobalWcfService_11_1_201011:");
        foreach (var operation in ContractDescription.GetContract(typeof(IGlobalWcfService_11_1_201011)).Operations)
            Console.WriteLine("  " + operation.Name);
    }
}
