namespace GlobalWcfServiceLib
{
    #region Using Directives

    using System;

    #endregion

    /// <summary>
    /// Defines the <see cref="IGlobalWcfService_11_1_201011" />
    /// </summary>
    [System.ServiceModel.ServiceContract(Namespace = "http://Melnovo.GlobalService/11.1/2010/11")]
    public interface IGlobalWcfService_11_1_201011
    {
        #region Public Methods

        /// <summary>
        /// Check Global client status
        /// </summary>
        /// <returns>Returns zero (0) if ok to proceed, otherwise return the error</returns>
        [System.ServiceModel.FaultContract(typeof(GlobalWcfFault))]
        [System.ServiceModel.OperationContract(Name = "wcf_receive_ping")]
        uint WcfReceivePing(IntPtr m_handle, CommandHeader head);

        /// <summary>
        /// The test_serverside_wrapper
        /// </summary>
        /// <returns>The <see cref="string"/></returns>
        [System.ServiceModel.OperationContract]
        string test_serverside_wrapper();

        /// <summary>
        /// Receive a command to be executed in the local user context
        /// </summary>
        [System.ServiceModel.OperationContract(Name = "wcf_RMT_receive_command")]
        [System.ServiceModel.FaultContract(typeof(GlobalWcfFault))]
        void WcfRMTReceiveCommand(IntPtr m_handle,
            Int32[] cuid,
            string userName,
            GlobalCommand commandStruct,
            Int32 optionCount,
            Int32[] options,
            string commString,
            Int32 moduleName);

        /// <summary>
        /// Receive an acknowledgement of a command just entered into the server
        /// </summary>
        [System.ServiceModel.FaultContract(typeof(GlobalWcfFault))]
        [System.ServiceModel.OperationContract(Name = "wcf_RMT_receive_acknowledgement")]
        void WcfRMTReceiveAcknowledgement(IntPtr m_handle,
            CommandHeader head,
            Int32[] cuid,
            Int32[] dbref);

        /// <summary>
        /// Receive an acknowledgement of a command just entered into the 
        /// server
        /// self.exCDwriteresults and 'self.forcegroup = False' are commented out to avoid ams/database deadlock (for PML)
        /// </summary>
        [System.ServiceModel.OperationContract(Name = "wcf_RMT_receive_result_acknowledgement")]
        [System.ServiceModel.FaultContract(typeof(GlobalWcfFault))]
        void WcfRMTReceiveResultAcknowledgement(IntPtr m_handle, CommandHeader head, Int32[] cuid);

        /// <summary>
        /// Receive results from a command just completed over the nodes column
        /// command id2 is returned by message 5008 (AttachDBResultAcknowledgement)
        /// when a command fails and is rolled back.
        /// WcfRMTReceiveResultAcknowledgement is returned by server when server writes
        /// the result. <p/>
        /// LOGIC:
        /// Receive results from single or multiple commands
        /// No more post commands to find the client callback object for the target command.
        /// It is the responsibility of the client to pass the notification to the right command object
        /// User context is passed in head.user_context
        /// </summary>
        [System.ServiceModel.OperationContract(Name ="wcf_receive_result")]
        [System.ServiceModel.FaultContract(typeof(GlobalWcfFault))]
        void WcfReceiveResult(IntPtr m_handle,
           CommandHeader head,
           Int32[] cuid,
           bool passed,
           string resultText,
           Int32 resultCount,
           Result[] Result);

        /// <summary>
        /// Receive an asynchronous response back from an information query command <br/>
        /// the information requested is returned in value<br/>
        /// server must be able to pass back GetUserList command <br/>
        /// LOGIC:
        /// Receive response from server with GetUserList
        /// User context is passed in head.user_context
        /// </summary>
        [System.ServiceModel.FaultContract(typeof(GlobalWcfFault))]
        [System.ServiceModel.OperationContract(
            Name = "wcf_receive_int_query")]
        uint WcfReceiveIntQuery(IntPtr m_handle, CommandHeader head, ref Int32 returnValue);

        /// <summary>
        /// Receive a command to be executed in the local user context
        /// No more post commands to set __command in the client command object,
        /// command is passed in GlobalCommand.
        /// Timeout is removed, timeout function and thread not needed anymore
        /// Command id is not removed, is passed in command.cuid
        /// Parameter "in params as string" changes to [in] string GlobalCommand command
        /// Variables:
        /// - ncom              returned to server as the number of commands rec.
        ///                       MUST be 1
        /// - notifymask        returned to server as substitute for numcallback
        ///                       communications returned when command is done
        /// LOGIC:
        /// Receive command from server
        /// </summary>
        [System.ServiceModel.FaultContract(typeof(GlobalWcfFault))]
        [System.ServiceModel.OperationContract(Name = "wcf_receive_command")]
        void WcfReceiveCommand(IntPtr m_handle,
        GlobalCommand command);

        /// <summary>
        /// Receive a message from server
        /// No more post a GlobalAmsMessage command to post the message.
        /// m_strings == NULL crash during client start up:
        /// server sends a message to the client, client crashes in GlobalMessageObject::AddToQue in the client process that it is called
        /// from ucwcf_receive_message, as it could not lock the mutex m_strngs:
        /// 11.1/2018/02.03 - If m_string has not been initialized, make the initialization and create the critical 
        /// section as soon as possbile in the initialization pathway: 
        /// Method ClientVersion05::initVersion05(..) 
        /// </summary>
        [System.ServiceModel.FaultContract(typeof(GlobalWcfFault))]
        [System.ServiceModel.OperationContract(Name = "wcf_receive_message")]
        void WcfReceiveMessage(IntPtr m_handle,
          CommandHeader head,
          string who,
          string text);

        /// <summary>
        /// Receive a request from the Server to read database page.
        /// This function is the reply to `ReadDBPageFromClient ( System::String^ )` function
        /// above. It is the resolution of the request, by the reply of a page page (Int32[ *page ] ).
        /// LOGIC:
        /// Receive read page request from server & find binding for User handle
        /// Read page from the database
        /// Return appropriate error code and page content
        /// </summary>
        [System.ServiceModel.OperationContract(Name ="wcf_receive_ReadDBPageRmt")]
        [System.ServiceModel.FaultContract(typeof(GlobalWcfFault))]
        short WcfReceiveReadDBPageRmt(IntPtr dbfile_h,System.String project, int fileno, int extno, int pageno, ref Int32[] page, uint contextHandle);

        /// <summary>
        /// Receive a request from the Server to write a database page <br/>
        /// Return appropriate error code and page content
        /// LOGIC:
        /// wcf_receive_WriteDBPageRmt
        /// </summary>
        [System.ServiceModel.OperationContract(Name ="wcf_receive_WriteDBPageRmt")]
        [System.ServiceModel.FaultContract(typeof(GlobalWcfFault))]
        short WcfReceiveWriteDBPageRmt(IntPtr dbfile_h, System.String project, int fileno, int extno, int pageno, ref Int32[] page, uint contextHandle);

        /// <summary>
        /// Receive a command to open an existing database <br/>
        /// Return appropriate error code
        /// wcf_receive_OpenExistingDBRmt
        /// </summary>
        [System.ServiceModel.OperationContract(Name ="wcf_receive_OpenExistingDBRmt")]
        [System.ServiceModel.FaultContract(typeof(GlobalWcfFault))]
        Int32 WcfReceiveOpenExistingDBRmt(IntPtr binding_h, System.String project, System.String name, System.String concurrency, System.String access, Int32 fileno, Int32 extno, Int32 filetype);

        /// <summary>
        /// Receive a command to open an existing file <br/>
        /// Return appropriate error code
        /// </summary>
        [System.ServiceModel.OperationContract(Name ="wcf_receive_OpenExistingFileRmt")]
        [System.ServiceModel.FaultContract(typeof(GlobalWcfFault))]
        Int32 WcfReceiveOpenExistingFileRmt(IntPtr binding_h, System.String project, System.String name, System.String concurrency, System.String access, Int32 fileno, Int32 extno, Int32 filetype);

        /// <summary>
        /// Receive an information query for the network<br/>
        /// Information is returned using 'result' callback
        /// </summary>
        [System.ServiceModel.OperationContract(Name ="wcf_receive_user_query")]
        [System.ServiceModel.FaultContract(typeof(GlobalWcfFault))]
        uint WcfReceiveUserQuery(IntPtr binding_h, CommandHeader head, System.String option, Int32[] dbref, ref Int32 nusers, Int32 clen, ref System.String cvalue);

        /// <summary>
        /// Receive an information query for Check <br/>
        /// Information is returned using 'result' callback, some of information 
        /// may be the Signal File contents.
        /// </summary>
        [System.ServiceModel.OperationContract(Name ="wcf_receive_check_query")]
        [System.ServiceModel.FaultContract(typeof(GlobalWcfFault))]
        uint WcfReceiveCheckQuery(IntPtr binding_h, CommandHeader head, System.String cfile, ref Int32 numb, Int32 clen, ref System.String cvalue);

        /// <summary>
        /// Receive combined result/notification information about an event <br/>
        /// The basic mechanism for the server to communicate an event to a client.  <br/>
        /// This function is derived from the one used by roc
        /// </summary>
        [System.ServiceModel.OperationContract(Name ="wcf_RMT_receive_result")]
        [System.ServiceModel.FaultContract(typeof(GlobalWcfFault))]
        void WcfRMTReceiveResult(IntPtr binding_h,
                    CommandHeader head,
                    System.Int32[] cuid,
                    bool passed,
                    System.String resultText,
                    int resultCount,
                    Result[] results);

        /// <summary>
        /// Receive a message from the server<br/>
        /// SERVER Implementation, 11.1/2018/02.03 - no m_string variable, no need to lock it
        /// pass on the notification message to the dispatcher, if there is a dispatcher.
        /// otherwise dump it into the connection object directly.  (for _c interterm support)
        /// </summary>
        [System.ServiceModel.OperationContract(Name ="wcf_RMT_receive_message")]
        [System.ServiceModel.FaultContract(typeof(GlobalWcfFault))]
        void WcfRMTReceiveMessage(IntPtr binding_h, CommandHeader head, Int32[] cuid, Int32 resultCount, Result[] results);

        /// <summary>
        /// Receive a request from the Server to close a file <br/>
        /// Return appropriate error code
        /// </summary>
        [System.ServiceModel.OperationContract(Name ="wcf_receive_CloseFileRmt")]
        [System.ServiceModel.FaultContract(typeof(GlobalWcfFault))]
        short WcfReceiveCloseFileRmt(IntPtr dbfile_h, int fileno, int extno, string save, uint contextHandle);

        /// <summary>
        /// Receive a request from the Server to close a database <br/>
        /// Return appropriate error code
        /// </summary>
        [System.ServiceModel.OperationContract(Name ="wcf_receive_CloseDBRmt")]
        [System.ServiceModel.FaultContract(typeof(GlobalWcfFault))]
        short WcfReceiveCloseDBRmt(IntPtr dbfile_h, int fileno, int extno, string save, uint contextHandle);

        /// <summary>
        /// LOGIC:receive wcf_receive_GetSessionIntegerRmt
        /// </summary>
        [System.ServiceModel.OperationContract(Name ="wcf_receive_GetSessionIntegerRmt")]
        [System.ServiceModel.FaultContract(typeof(GlobalWcfFault))]
        short WcfReceiveGetSessionIntegerRmt(IntPtr dbfile_h, System.String Project, int fileno, int extno, int session, int info, ref int value, uint contextHandle);

        /// <summary>
        /// LOGIC: receive wcf_receive_GetHeaderIntegerRmt
        /// </summary>
        [System.ServiceModel.OperationContract(Name ="wcf_receive_GetHeaderIntegerRmt")]
        [System.ServiceModel.FaultContract(typeof(GlobalWcfFault))]
        short WcfReceiveGetHeaderIntegerRmt(IntPtr dbfile_h,System.String Project, int fileno, int extno, int info, ref int value, uint contextHandle);

        /// <summary>
        /// LOGIC: Receive a request from the Server for database details<br/>
        /// Return page content and appropriate error code
        /// </summary>
        [System.ServiceModel.OperationContract(Name ="wcf_rcv_GetDBDetailsRmt")]
        [System.ServiceModel.FaultContract(typeof(GlobalWcfFault))]
        short WcfRcvGetDBDetailsRmt(IntPtr binding_h, System.String Project, System.String name, Int32 fileno, Int32 extno, Int32 filetype, ref Int32 compact, ref Int32 session, ref Int32[] nextref, ref Int32 extractlistcount, ref Int32 claimchangescount);

        /// <summary>
        /// wcf_CopyWholeDB
        /// </summary>
        [System.ServiceModel.OperationContract(Name ="wcf_CopyWholeDB")]
        [System.ServiceModel.FaultContract(typeof(GlobalWcfFault))]
        bool WcfCopyWholeDB(IntPtr binding_h, string project, string ToSite, string FromSite, Int32[] dbref, string dbname, ref Int32 pageCount);

        /// <summary>
        /// LOGIC: wcf_LocalBinCloseCompress
        /// </summary>
        [System.ServiceModel.OperationContract(Name ="wcf_LocalBinCloseCompress")]
        [System.ServiceModel.FaultContract(typeof(GlobalWcfFault))]
        void WcfLocalBinCloseCompress(IntPtr fh, short iCase, string name, string mode);

        /// <summary>
        /// LOGIC: wcf_LocalBinMultiRead
        /// </summary>
        [System.ServiceModel.OperationContract(Name ="wcf_LocalBinMultiRead")]
        [System.ServiceModel.FaultContract(typeof(GlobalWcfFault))]
        Int32 WcfLocalBinMultiRead(IntPtr fh,
            short iCase,
            int iPageMult,
            int size,
            ref byte[] cmp_page);

        /// <summary>
        /// Call this function to transfer large amount of compressed data. <br/>
        /// Only for server only.
        /// <returns>Returns 1 on success, -1 otherwise</returns>
        /// </summary>
        [System.ServiceModel.OperationContract(Name="wcf_LocalBinMultiWrite")]
        [System.ServiceModel.FaultContract(typeof(GlobalWcfFault))]
        Int32 WcfLocalBinMultiWrite(IntPtr fh, short iCase, int iPageMult, int size, byte[] cmp_page);

        /// <summary>
        /// Receive a request from the Server to write a database page for a transfer. <br/>
        /// Return appropriate error code and page content
        /// LOGIC: wcf_receive_UpdateSessionRmt
        /// </summary>
        [System.ServiceModel.OperationContract(Name ="wcf_receive_UpdateSessionRmt")]
        [System.ServiceModel.FaultContract(typeof(GlobalWcfFault))]
        short WcfReceiveUpdateSessionRmt(IntPtr m_handle, System.String project, Int32 fileno, Int32 extno, Int32 session, Int32 pageno, Int32[] nextref);

        /// <summary>
        /// LOGIC: wcf_receive_GetHeaderRefRmt
        /// </summary>
        [System.ServiceModel.FaultContract(typeof(GlobalWcfFault))]
        [System.ServiceModel.OperationContract(Name = "wcf_receive_GetHeaderRefRmt")]
        short WcfReceiveGetHeaderRefRmt(IntPtr m_handle, System.String project, Int32 fileno, Int32 extno, Int32 info, ref Int32[] nextref);

        /// <summary>
        /// LOGIC: wcf_receive_FileExistsRmt
        /// </summary>
        [System.ServiceModel.OperationContract(Name ="wcf_receive_FileExistsRmt")]
        [System.ServiceModel.FaultContract(typeof(GlobalWcfFault))]
        bool WcfReceiveFileExistsRmt(IntPtr binding_h, System.String filename);

        /// <summary>
        /// Difference from Original:<br/>
        /// <list type="bullet">
        /// <item>void wcf_receive_run_script(
        ///  GcmDBEnvironment* env,
        ///  const char* Project,
        ///  const char* DataSrc,
        ///  const char* DataDest,
        ///  const char* order,
        ///  bool* success, 
        ///  char** msg, 
        ///  Bea::Monitor::CompletionHandler^* on_complete)
        /// </item>
        /// <item>LOGIC: Receive a script to run from the client</item>
        /// </list>
        /// </summary>
        [System.ServiceModel.OperationContract(Name ="wcf_run_script")]
        [System.ServiceModel.FaultContract(typeof(GlobalWcfFault))]
        void WcfRunScript(IntPtr handle, System.String Project, System.String DataSrc, System.String DataDest, System.String order);

        /// <summary>
        /// Orignal:
        /// - void wcf_receive_remote_macros(
        ///  GcmDBEnvironment* env,
        ///  const char* Project, 
        ///  const char* MacroSrc, 
        ///  const char* MacroDest)
        /// 
        /// LOGIC: Receive a script to run from the client
        /// </summary>
        [System.ServiceModel.OperationContract(Name ="wcf_rcv_remote_IDB_macros")]
        [System.ServiceModel.FaultContract(typeof(GlobalWcfFault))]
        void WcfRcvRemoteIDBMacros(IntPtr binding_h, System.String Project, System.String MacroSrc, System.String MacroDest);

        /// <summary>
        /// L O G I C: wcf_local_new_conn_macro
        /// </summary>
        /// <param name="macnum">This class defined member is not used, it is there to make
        /// the function call comptible with the two versions of new_conn_macro.
        /// Do not change this param value in the callee function, as 
        /// bea is not going to come update its copy with it.
        /// </param>
        [System.ServiceModel.OperationContract(Name ="wcf_local_new_conn_macro")]
        [System.ServiceModel.FaultContract(typeof(GlobalWcfFault))]
        uint WcfLocalNewConnMacro(IntPtr binding_h, System.String Project, ref Int32 macnum);

        /// <summary>
        /// S E R V E R - S I D E   U C W C F  U S E R   D E F I N E D   F U N C T I O N<br/>
        /// L O G I C: receive wcf_local_close_conn_macro
        /// </summary>
        [System.ServiceModel.OperationContract(Name ="wcf_local_close_conn_macro")]
        [System.ServiceModel.FaultContract(typeof(GlobalWcfFault))]
        void WcfLocalCloseConnMacro(IntPtr fh, System.String Project, GlobalConnMacro macro);

        /// <summary>
        /// L O G I C: wcf_local_write_con_macro.
        /// </summary>
        [System.ServiceModel.OperationContract(Name ="wcf_local_write_conn_macro")]
        [System.ServiceModel.FaultContract(typeof(GlobalWcfFault))]
        Int32 WcfLocalWriteConnMacro(IntPtr fh, byte[] buf, Int32 max);

        /// <summary>
        /// LOGIC: receive wcf_local_get_env_var
        /// </summary>
        [System.ServiceModel.OperationContract(Name ="wcf_local_get_env_var")]
        [System.ServiceModel.FaultContract(typeof(GlobalWcfFault))]
        uint WcfLocalGetEnvVar(IntPtr binding_h, System.String env_var, ref System.String env_var_value, Int32 max_len);

        /// <summary>
        /// LOGIC: wcf_local_delete_file
        /// </summary>
        [System.ServiceModel.FaultContract(typeof(GlobalWcfFault))]
        [System.ServiceModel.OperationContract(Name="wcf_local_delete_file")]
        short WcfLocalDeleteFile(IntPtr binding_h, System.String fileName);

        /// <summary>
        /// LOGIC:Receive a wcf_first_file_in_dir command (in C) to be executed in the local user context
        /// </summary>
        [System.ServiceModel.OperationContract(Name="wcf_first_file_in_dir")]
        [System.ServiceModel.FaultContract(typeof(GlobalWcfFault))]
        uint WcfFirstFileInDir(IntPtr binding_h, System.String dirName, ref System.String fileName, Int32 max_len);

        /// <summary>
        /// Receive a message from LocalDrawingsList function<br/>
        /// LOGIC: wcf_local_drawings_list
        /// </summary>
        [System.ServiceModel.OperationContract(Name ="wcf_local_drawings_list")]
        [System.ServiceModel.FaultContract(typeof(GlobalWcfFault))]
        short WcfLocalDrawingsList(IntPtr binding_h,
            System.String Project,
            System.String dbname,
            int picFDflag,
            int picFileType,
            int fileno,
            int extno,
            Int32[] StartRef,
            ref Int32 nfiles,
            ref GlobalPicFile[] files);
        
        /// <summary>
        /// Receive a message from LocalTransDrawingFiles function<br/>
        /// LOGIC: receive LocalTransDrawingFiles
        /// </summary>
        [System.ServiceModel.OperationContract(Name ="wcf_local_trans_drawing_files")]
        [System.ServiceModel.FaultContract(typeof(GlobalWcfFault))]
        int WcfLocalTransDrawingFiles(IntPtr binding_h,
            System.String Project,
            string PicFileSrc,
            string PicFileDest,
            System.String dbname,
            int picFDflag,
            int picFileType,
            int fileno,
            int extno,
            ref int count);
        
        /// <summary>
        /// Receive a message from LocalReadMultiDBPages function<br/>
        /// LOGIC: read multiple pages from a server-side db into the client in one hit.
        /// Only for use with the 201011 schemas. Do not use against 201003 server/clients.
        /// </summary>
        [System.ServiceModel.OperationContract(Name ="wcf_local_read_multi_db_pages")]
        [System.ServiceModel.FaultContract(typeof(GlobalWcfFault))]
        int WcfLocalReadMultiDBPages(
            IntPtr dbfile_h,
            System.String project,
            int fileno,
            int extno, 
            int startPage,
            ref int pages,
            int transferSize, 
            ref short failCode,
            ref byte[] cmp_page, 
            uint contextHandle);
        
        /// <summary>
        /// Receive a message from WcfLocalReadMultiDBPages function<br/>
        /// LOGIC: write multiple pages from a database
        /// </summary>
        [System.ServiceModel.OperationContract(Name ="wcf_local_write_multi_db_pages")]
        [System.ServiceModel.FaultContract(typeof(GlobalWcfFault))]
        int WcfLocalWriteMultiDBPages(
            IntPtr dbfile_h,
            System.String project,
            int fileno,
            int extno,
            int startPage,
            int numPages, 
            int transferSize,
            ref short failCode, 
            byte[] cmp_page,
            uint contextHandle);

        /// <summary>
        /// LOGIC: Receive WcfLocalBinOpenCompress from the client<br>
        /// NOTE:
        /// size_t mode ;
        /// const char * name ;
        /// GcmLocalBuffer* res ;
        /// bool gcm_rtiNet_ = false ;
        /// </summary>
        [System.ServiceModel.OperationContract(Name ="wcf_LocalBinOpenCompress")]
        [System.ServiceModel.FaultContract(typeof(GlobalWcfFault))]
        uint WcfLocalBinOpenCompress(IntPtr binding_h, short iCase, string name, string mode);

        /// <summary>
        /// Receive a stop command from the client (eg due to lost connection) where
        /// the server is still pending receiving an event, so that the 
        /// server can clear this command, as it can no longer be sent a result for it.
        /// This command resembles the most the ClearClientCommand(Int32 iid3, bool pair)
        /// </summary>
        [System.ServiceModel.OperationContract(Name ="wcf_receive_stop")]
        [System.ServiceModel.FaultContract(typeof(GlobalWcfFault))]
        void WcfReceiveStop(IntPtr m_handle);

        /// <summary>
        /// Receive multiple notifications each corresponding to a message from server<br/>
        /// This function is just an adapter for WcfRMTReceiveMessage, adapter for server 11.2 2018 02.03<br/>
        /// SERVER Implementation, 11.1/2018/02.03 - no m_string variable, no need to lock it<br/>
        /// pass on the notification message to the dispatcher, if there is a dispatcher.<br/>
        /// otherwise dump it into the connection object directly.  (for _c interterm support)<br/>
        /// LOGIC: receive notifications
        /// </summary>
        [System.ServiceModel.OperationContract(Name="wcf_RMT_receive_notifications")]
        [System.ServiceModel.FaultContract(typeof(GlobalWcfFault))]
        void WcfRMTReceiveNotifications(
            System.String Project_UUID, 
            System.String LocalHostName,
            Int32 MessageLevel, 
            System.String text, 
            System.String[] detailedText, 
            System.String actionTobeTaken,
            Int32 eTopicName, 
            System.String sender,
            Int32 commandType, 
            System.String userName, 
            System.String subscriptionID);
        #endregion Public Methods
    }
}
