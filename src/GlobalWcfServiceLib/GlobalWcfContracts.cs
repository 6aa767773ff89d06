/*
 * Declares the WCF data contracts that DataContractSerializer writes to and reads from the wire:
 * commands, their headers, results, faults, connection macros and picture-file entries. Every
 * contract uses one shared XML namespace, and each DataMember sets its own wire name. Because of
 * this, a property can be renamed freely, but changing a Name or the namespace breaks any peer
 * built against the old contract. A GlobalCommand nests a CommandHeader, and a GlobalWcfFault
 * holds lists of both. None of these types contains logic.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GlobalWcfServiceLib
{
    /// <summary>
    /// The header's integer is sent as "type" in lower case, while GlobalCommand's own integer is
    /// sent as "Type". The two are separate elements at different nesting levels, so neither one
    /// overwrites the other.
    /// </summary>
    [DataContract(Namespace = "http://Melnovo.GlobalService/11.1/2010/11", Name = "wcf_CmdHeader")]
    public class CommandHeader
    {
        [DataMember(Name = "orig")]
        public String Origin { get; set; }
        [DataMember(Name = "dest")]
        public String Destination { get; set; }
        [DataMember(Name = "prev")]
        public String Previous { get; set; }
        [DataMember(Name = "proj")]
        public String Project { get; set; }
        [DataMember(Name = "type")]
        public Int32 Type { get; set; }
    }

    [DataContract(Namespace = "http://Melnovo.GlobalService/11.1/2010/11", Name = "wcf_Command")]
    public class GlobalCommand
    {
        [DataMember(Name = "head")]
        public CommandHeader Header { get; set; }
        [DataMember(Name = "Type")]
        public Int32 Type { get; set; }
        /// <summary>
        /// An array member has no fixed length in the contract. With default DataMember settings, a
        /// null array is written as a nil element rather than left out.
        /// </summary>
        [DataMember(Name = "dbref")]
        public Int32[] DBReference { get; set; }
        [DataMember(Name = "fileno")]
        public Int32 FileNumber { get; set; }
        [DataMember(Name = "extno")]
        public Int32 Extractnumber { get; set; }
        [DataMember(Name = "areano")]
        public Int32 AreaNumber { get; set; }
        [DataMember(Name = "filetype")]
        public Int32 FileType { get; set; }
        [DataMember(Name = "executed")]
        public Int32 Executed { get; set; }
        [DataMember(Name = "dacc")]
        public Int32 DBAccess { get; set; }
        [DataMember(Name = "dbno")]
        public Int32 DBNumber { get; set; }
        [DataMember(Name = "location")]
        public String Location { get; set; }
        [DataMember(Name = "time")]
        public String Time { get; set; }
        [DataMember(Name = "syslocid")]
        public String SysLocationID { get; set; }
        [DataMember(Name = "qualifiers")]
        public String Qualifiers { get; set; }
        [DataMember(Name = "extime")]
        public Int32[] ExecutionTime { get; set; }
        [DataMember(Name = "data")]
        public Int32[] Data { get; set; }
    }

    /// <summary>
    /// Result uses the same "dbref" wire name as GlobalCommand, with the same Int32[] type. Both
    /// names are scoped to their own contract, so they do not clash.
    /// </summary>
    [DataContract(Namespace = "http://Melnovo.GlobalService/11.1/2010/11", Name = "wcf_ResultStruct")]
    public class Result
    {
        [DataMember(Name = "passed")]
        public bool Passed { get; set; }

        [DataMember(Name = "errorCode")]
        public Int32[] ErrorCode { get; set; }

        [DataMember(Name = "date")]
        public Int32[] Date { get; set; }

        [DataMember(Name = "commType")]
        public Int32 CommunicationType { get; set; }

        [DataMember(Name = "operType")]
        public Int32 OperationType { get; set; }

        [DataMember(Name = "GLBrefType")]
        public Int32 GLBReferenceType { get; set; }

        [DataMember(Name = "dbref")]
        public Int32[] DBReference { get; set; }

        [DataMember(Name = "qualifier")]
        public Int32 Qualifier { get; set; }

        [DataMember(Name = "qualifier2")]
        public Int32 Qualifier2 { get; set; }

        /// <summary>
        /// The wire name "locid" is what peers see, whatever the property is called.
        /// </summary>
        [DataMember(Name = "locid")]
        public String LoctionID { get; set; }

        [DataMember(Name = "reportData")]
        public String ReportData { get; set; }

        [DataMember(Name = "textData")]
        public String TextData { get; set; }
    }

    /// <summary>
    /// Both lists may be null, and null is serialized as nil. A receiver therefore has to check for
    /// null before walking Headers or Commands.
    /// </summary>
    [DataContract(Namespace = "http://Melnovo.GlobalService/11.1/2010/11", Name = "GlobalWcfFault")]
    public class GlobalWcfFault
    {
        [DataMember(Name = "Message")]
        public string Message { get; set; }

        [DataMember(Name = "Headers")]
        public List<CommandHeader> Headers { get; set; }

        [DataMember(Name = "Commands")]
        public List<GlobalCommand> Commands {get; set;}
    }


    /// <summary>
    /// Most property names here differ from their wire names. For example, mcno travels as
    /// "MacroNumber" and fromdb as "FromDataBase", while smes alone keeps its own name.
    /// </summary>
    [DataContract(Namespace = "http://Melnovo.GlobalService/11.1/2010/11", Name = "wcf_ConnMacro")]
    public class GlobalConnMacro
    {
        [DataMember(Name = "smes")]
        public Int32[] smes { get; set; }
        [DataMember(Name = "Team")]
        public Int32[] team { get; set; }
        [DataMember(Name = "MacroNumber")]
        public Int32 mcno { get; set; }
        [DataMember(Name = "FromDataBase")]
        public Int32[] fromdb { get; set; }
        [DataMember(Name = "ToDataBase")]
        public Int32[] todb { get; set; }
    }

    /// <summary>
    /// The modified and type values are plain integers, and this contract gives them no fixed
    /// meaning.
    /// </summary>
    [DataContract(Namespace = "http://Melnovo.GlobalService/11.1/2010/11", Name = "wcf_PicFile")]
    public class GlobalPicFile
    {
        [DataMember(Name = "FileName")]
        public String filename { get; set; }
        [DataMember(Name = "Modified")]
        public Int32 modified { get; set; }
        [DataMember(Name = "Type")]
        public Int32 type { get; set; }
    }

    /// <summary>
    /// The enum has no access modifier, so it is internal to this assembly. Under DataContract,
    /// only members marked EnumMember can be serialized, so any other integer cast to this enum
    /// fails at serialization time.
    /// </summary>
    [DataContract]
    enum GlobalConstants
    {
        /// <summary>
        /// COMM_ALLOCATE is pinned to 1, so its underlying value stays fixed even if more members
        /// are added.
        /// </summary>
        [EnumMember]
        COMM_ALLOCATE = 1
    }
}
