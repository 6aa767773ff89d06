/*
 * Checks the wire shape of the service library's data and service contracts with xUnit. Write and
 * Read wrap DataContractSerializer so each test can serialize a value, inspect the raw XML with
 * LINQ to XML and deserialize it back. The remaining tests cover an input that omits elements, a
 * fault detail carried through a real SOAP 1.1 message, and the operation names and fault types
 * that WCF reflects from the service interface.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using GlobalWcfServiceLib;
using Xunit;

public class ContractTests
{
    /// <summary>
    /// The same namespace is expected on the serialized elements and as the namespace of the
    /// service contract.
    /// </summary>
    const string Ns = "http://Melnovo.GlobalService/11.1/2010/11";

    /// <summary>
    /// Builds a new serializer for T on each call; disposing the writer flushes it, so the string
    /// is complete only once the using block has ended.
    /// </summary>
    static string Write<T>(T value)
    {
        var text = new StringBuilder();
        using (var writer = XmlWriter.Create(text))
            new DataContractSerializer(typeof(T)).WriteObject(writer, value);
        return text.ToString();
    }

    static T Read<T>(string xml)
    {
        using (var reader = XmlReader.Create(new StringReader(xml)))
            return (T)new DataContractSerializer(typeof(T)).ReadObject(reader);
    }

    /// <summary>
    /// Returns the local names of the root's direct children only, in document order, so tests can
    /// check both which names are written and in what order.
    /// </summary>
    static string[] ChildNames(string xml) =>
        XElement.Parse(xml).Elements().Select(e => e.Name.LocalName).ToArray();

    [Fact]
    public void CommandAndHeaderGoOnTheWireUnderTheirNamesAndReadBack()
    {
        var command = new GlobalCommand
        {
            Header = new CommandHeader { Origin = "SiteA", Destination = "SiteB", Project = "PRJ", Type = 7 },
            Type = 3,
            DBReference = new[] { 11, 12 },
        };

        // Header.Type (7) and the command's own Type (3) are set to different values so the
        // asserts below can tell the two levels apart.
        var xml = Write(command);
        var root = XElement.Parse(xml);
        XNamespace ns = Ns;
        Assert.Equal(ns + "wcf_Command", root.Name);
        Assert.Equal("3", (string)root.Element(ns + "Type"));
        // The header is written as an element named head, and its Type member as a lower-case type
        // element, unlike Type on the root.
        Assert.Equal("7", (string)root.Element(ns + "head").Element(ns + "type"));

        var back = Read<GlobalCommand>(xml);
        Assert.Equal(3, back.Type);
        Assert.Equal(7, back.Header.Type);
        Assert.Equal("SiteA", back.Header.Origin);
        Assert.Equal("SiteB", back.Header.Destination);
        Assert.Equal("PRJ", back.Header.Project);
        Assert.Equal(new[] { 11, 12 }, back.DBReference);
    }

    [Fact]
    public void ResultOmittingArraysReadsBackWithThemNull()
    {
        // ErrorCode, Date and DBReference have no elements here; the read succeeds, which shows
        // that none of them is required, and each stays null.
        var xml = "<wcf_ResultStruct xmlns=\"" + Ns + "\"><commType>2</commType>"
            + "<locid>SITE1</locid><passed>true</passed></wcf_ResultStruct>";

        var result = Read<Result>(xml);

        Assert.True(result.Passed);
        Assert.Equal(2, result.CommunicationType);
        Assert.Equal("SITE1", result.LoctionID);
        Assert.Null(result.ErrorCode);
        Assert.Null(result.Date);
        Assert.Null(result.DBReference);
    }

    [Fact]
    public void MacroAndPictureFileUseTheirWireNames()
    {
        // smes is never set here but still appears in the output, written with its default value.
        var macro = Write(new GlobalConnMacro { team = new[] { 1 }, mcno = 4, fromdb = new[] { 2 }, todb = new[] { 3 } });
        var picture = Write(new GlobalPicFile { filename = "a.pic", modified = 1, type = 2 });

        // The expected names are in ordinal order, so the lower-case smes comes after all the
        // capitalized names.
        Assert.Equal(new[] { "FromDataBase", "MacroNumber", "Team", "ToDataBase", "smes" }, ChildNames(macro));
        Assert.Equal(new[] { "FileName", "Modified", "Type" }, ChildNames(picture));
        Assert.Equal(4, Read<GlobalConnMacro>(macro).mcno);
        Assert.Equal("a.pic", Read<GlobalPicFile>(picture).filename);
    }

    [Fact]
    public void FaultDetailKeepsMessageHeadersAndCommandsThroughSoap()
    {
        var detail = new GlobalWcfFault
        {
            Message = "database locked",
            Headers = new List<CommandHeader> { new CommandHeader { Origin = "SiteA" } },
            Commands = new List<GlobalCommand> { new GlobalCommand { Type = 9 } },
        };
        // A sender fault with the detail is put into a SOAP 1.1 message and written out as text,
        // so the detail goes through the same XML a client would receive.
        var fault = MessageFault.CreateFault(FaultCode.CreateSenderFaultCode(null), new FaultReason("failed"), detail);
        var text = new StringBuilder();
        using (var writer = XmlWriter.Create(text))
            Message.CreateMessage(MessageVersion.Soap11, fault, "urn:fault").WriteMessage(writer);

        // int.MaxValue is passed as the header size limit and as the fault buffer size, so no size
        // limit can make the parse fail.
        var message = Message.CreateMessage(XmlReader.Create(new StringReader(text.ToString())), int.MaxValue, MessageVersion.Soap11);
        var back = MessageFault.CreateFault(message, int.MaxValue).GetDetail<GlobalWcfFault>();

        Assert.Equal("database locked", back.Message);
        // Assert.Single fails unless the list has exactly one item and returns that item, so this
        // checks both the count and the value.
        Assert.Equal("SiteA", Assert.Single(back.Headers).Origin);
        Assert.Equal(9, Assert.Single(back.Commands).Type);
    }

    [Fact]
    public void ServiceContractHasEveryWireOperationWithItsFault()
    {
        var contract = ContractDescription.GetContract(typeof(IGlobalWcfService_11_1_201011));
        var expected = new[]
        {
            "wcf_receive_ping", "test_serverside_wrapper", "wcf_RMT_receive_command",
            "wcf_RMT_receive_acknowledgement", "wcf_RMT_receive_result_acknowledgement", "wcf_receive_result",
            "wcf_receive_int_query", "wcf_receive_command", "wcf_receive_message", "wcf_receive_ReadDBPageRmt",
            "wcf_receive_WriteDBPageRmt", "wcf_receive_OpenExistingDBRmt", "wcf_receive_OpenExistingFileRmt",
            "wcf_receive_user_query", "wcf_receive_check_query", "wcf_RMT_receive_result", "wcf_RMT_receive_message",
            "wcf_receive_CloseFileRmt", "wcf_receive_CloseDBRmt", "wcf_receive_GetSessionIntegerRmt",
            "wcf_receive_GetHeaderIntegerRmt", "wcf_rcv_GetDBDetailsRmt", "wcf_CopyWholeDB",
            "wcf_LocalBinCloseCompress", "wcf_LocalBinMultiRead", "wcf_LocalBinMultiWrite",
            "wcf_receive_UpdateSessionRmt", "wcf_receive_GetHeaderRefRmt", "wcf_receive_FileExistsRmt",
            "wcf_run_script", "wcf_rcv_remote_IDB_macros", "wcf_local_new_conn_macro", "wcf_local_close_conn_macro",
            "wcf_local_write_conn_macro", "wcf_local_get_env_var", "wcf_local_delete_file", "wcf_first_file_in_dir",
            "wcf_local_drawings_list", "wcf_local_trans_drawing_files", "wcf_local_read_multi_db_pages",
            "wcf_local_write_multi_db_pages", "wcf_LocalBinOpenCompress", "wcf_receive_stop",
            "wcf_RMT_receive_notifications",
        };

        Assert.Equal(Ns, contract.Namespace);
        // Both sides are sorted before they are compared, so declaration order does not matter,
        // but a missing, extra or duplicated name fails the test.
        Assert.Equal(expected.OrderBy(n => n), contract.Operations.Select(o => o.Name).OrderBy(n => n));
        foreach (var operation in contract.Operations)
        {
            var faults = operation.Faults.Select(f => f.DetailType).ToArray();
            // test_serverside_wrapper is the only operation that declares no fault; every other
            // one must declare exactly one, with GlobalWcfFault as its detail type.
            if (operation.Name == "test_serverside_wrapper")
                Assert.Empty(faults);
            else
                Assert.Equal(new[] { typeof(GlobalWcfFault) }, faults);
        }
    }
}
