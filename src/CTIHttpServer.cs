/*
 * Runs a loopback HTTP and HTTPS listener that takes requests from the COD client, dials outbound
 * calls through a connector DLL loaded by reflection, and queues one CTI payload for the client to
 * fetch. The constructor creates the logger, loads the DLL, reads the config file for ports and
 * accepted keys, and then registers prefixes; start() arms the first asynchronous accept. Each
 * accepted request goes through codProcessRequest, which validates the caller, then either dials,
 * stores a payload, returns the pending payload, or serves a file from the executable's folder.
 * The handler re-arms the listener only after it finishes, so requests are handled one at a time,
 * and the per-request call fields and the pending payload are shared across them.
 */
using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Text;
using System.Reflection;
using System.Collections.Specialized;
using System.Xml;
using System.Web;
using System.Web.Script.Serialization;
using System.Linq;

namespace SAP.COD.CTI.LocalServer
{

    /// <summary>
    /// This class establishes HTTP communication with COD using .NET's HTTP Listener
    /// </summary>
    class CTIHttpServer : IDisposable
    {
        /// <summary>
        /// HttpListener object used to process the requests sent by COD Client
        /// </summary>
        private HttpListener cod_httpListener = null;
        /// <summary>
        /// One delegate, pointing at codProcessRequest, is created once and passed to every
        /// BeginGetContext call, both the first one and each re-arm.
        /// </summary>
        private AsyncCallback httpRequestCallback;

        /// <summary>
        /// String for holding the CTI Payload - an XML string built from the URL parameters
        /// </summary>
        private String ctiPayloadXML = null;

        /// <summary>
        /// Folder of the entry executable; the config file, the connector DLL and every served file
        /// are looked up here.
        /// </summary>
        private String startupPath = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);

        private Logger logUtil = null;

        /// <summary>
        /// CTI client ID read from the configuration file. Each KEY entry that follows is appended to it
        /// and the result is stored as an accepted key for authenticating the COD Client.
        /// </summary>
        private String clientkey = null;
        /// <summary>
        /// The HTTPPORT and HTTPSPORT text from the config, inserted into the prefixes unparsed.
        /// </summary>
        private String localhostPort = null;
        private String localhostSecurePort = null;
        /// <summary>
        /// The RUNASADMIN text; only the exact value "T" adds the extra IP-address prefixes.
        /// </summary>
        private String runAsAdminVal = null;
        /// <summary>
        /// The config ID is the name and each KEY adds a value to it; for example,
        /// &lt;ID&gt;ab&lt;/ID&gt;&lt;KEY&gt;1&lt;/KEY&gt;&lt;KEY&gt;2&lt;/KEY&gt; stores "ab"
        /// -&gt; {"ab1","ab2"}, and a request must carry one of those full strings as its CTI_ID.
        /// </summary>
        NameValueCollection CTIKeys = new NameValueCollection();

        /// <summary>
        /// Constructor for CTIHttpServer
        /// </summary>
        /// <param name="logLevelSelected">Log level defined in the CODCTILink class</param>
        public CTIHttpServer(int logLevelSelected)
        {
            // The logger must exist first because loadAssemblyDLL and processCTIConfigFile both
            // write to it.
            logUtil = new Logger(logLevelSelected);

            // On failure this only logs and leaves dialOutInvoke null, so the server still starts
            // and click-to-call requests are answered without dialing.
            loadAssemblyDLL();
            try
            {
                cod_httpListener = new HttpListener();
            }
            catch (PlatformNotSupportedException e)
            {
                logUtil.writeLog(e.Message, Constants.log_Low);
            }

            httpRequestCallback = new AsyncCallback(codProcessRequest);

            // Must run before the prefixes are built because it fills localhostPort and
            // localhostSecurePort.
            processCTIConfigFile();

            // Define the HTTP and HTTPS prefix for the Listener to listen on
            String LocalhostPrefix = Constants.HTTP_PROTOCOL + "://" + Constants.LOCALHOST + ":" + localhostPort + "/";
            cod_httpListener.Prefixes.Add(LocalhostPrefix);
            LocalhostPrefix = Constants.HTTPS_PROTOCOL + "://" + Constants.LOCALHOST + ":" + localhostSecurePort + "/";
            cod_httpListener.Prefixes.Add(LocalhostPrefix);
            // The same two ports are also registered on the LOCALHOSTIP host, but only when the
            // config says "T".
            if (runAsAdminVal == "T")
            {
                LocalhostPrefix = Constants.HTTP_PROTOCOL + "://" + Constants.LOCALHOSTIP + ":" + localhostPort + "/";
                cod_httpListener.Prefixes.Add(LocalhostPrefix);
                LocalhostPrefix = Constants.HTTPS_PROTOCOL + "://" + Constants.LOCALHOSTIP + ":" + localhostSecurePort + "/";
                cod_httpListener.Prefixes.Add(LocalhostPrefix);
            }
        }

        ~CTIHttpServer()
        {
            Dispose();
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Starts the HTTP Listener by listening on the port defined in the prefixes
        /// </summary>
        /// <param name="level"></param>
        public void start(int level)
        {
            // The log level given here is passed to the logger, which was created with the
            // constructor's level.
            logUtil.Open(level);
            cod_httpListener.Start();
            logUtil.writeLog("HTTP Listener started", Constants.log_Low);
            // Only one accept is pending at a time; codProcessRequest issues the next one when it
            // finishes.
            cod_httpListener.BeginGetContext(httpRequestCallback, null);

        }

        /// <summary>
        /// Processes a request received from the COD Client.
        /// </summary>
        public void codProcessRequest(IAsyncResult codResult)
        {
            HttpListenerContext context;
            HttpListenerRequest request;
            HttpListenerResponse response;
            bool processingDone = false;

            try
            {
                // Ends the pending accept; an HttpListenerException raised here or later in the
                // handler is swallowed by the outer catch, and the re-arm at the end is then
                // skipped.
                context = cod_httpListener.EndGetContext(codResult);
                request = context.Request;
                response = context.Response;

                string urlPath = request.RawUrl;
                byte[] buf;
                NameValueCollection nvc = new NameValueCollection();
                // For GET, the parameters come from the URL query string.
                if (request.HttpMethod == "GET")
                {
                    nvc = request.QueryString;
                    logUtil.writeLog("GET Request in URL:" + urlPath, Constants.log_High);
                }
                // For a POST with a body, the body is parsed as URL-encoded form data in the
                // request's encoding, e.g. "x=1&y=2" gives x=1 and y=2; other methods leave nvc
                // empty.
                if (request.HttpMethod == "POST" && request.HasEntityBody)
                {
                    Stream receiveStream = request.InputStream;
                    Encoding encode = request.ContentEncoding;
                    StreamReader reader = new StreamReader(receiveStream, encode);
                    String requestBody = reader.ReadToEnd();
                    nvc = HttpUtility.ParseQueryString(requestBody, encode);
                    logUtil.writeLog("POST Request in URL", Constants.log_High);
                    reader.Close();
                    receiveStream.Close();
                }
                // Requests from a non-loopback address, or with parameters but no accepted CTI_ID,
                // get the error text instead of any processing.
                bool validRequest = validateRequest(request, nvc);
                if (validRequest)
                {
                    // With parameters the request is an action (dial or store a payload); without
                    // them it is a fetch (the payload or a file).
                    if (nvc.Count > 0)
                    {
                        var ctiID = nvc.Get(Constants.CTI_ID);

                        // A CTI_ID equal to COD_CID marks a click-to-call request rather than a
                        // payload request.
                        if (ctiID == Constants.COD_CID)
                        {
                            var calledNumber = nvc.Get(Constants.PHONE);
                            // These fields carry over between requests, so they are reset here
                            // before each click-to-call request is parsed.
                            outRUI = false;
                            direction = "";
                            if (calledNumber == null)
                            {
                                // With no PHONE parameter, the number is taken from the DATA
                                // parameter, which is parsed as JSON.
                                callData = nvc.Get(Constants.DATA);
                                if (callData != null && callData.Length > 0)
                                {
                                    outRUI = true;
                                    try
                                    {
                                        // JavaScriptSerializer yields a dictionary, so a missing
                                        // phoneNumber or direction key throws, and a phone number
                                        // sent as a JSON number rather than a string fails the
                                        // conversion to string; both are only logged and leave the
                                        // fields as already set.
                                        dynamic parsedData = new JavaScriptSerializer().Deserialize<dynamic>(callData);
                                        calledNumber = parsedData[Constants.phoneNumber];
                                        direction = parsedData[Constants.direction];
                                    }
                                    catch (Exception e)
                                    {
                                        logUtil.writeLog(e.Message, Constants.log_High);
                                    }
                                    logUtil.writeLog("Click to call from RUI", Constants.log_Low);
                                }
                            }
                            //Send OK(200) HTTP response to COD - Click2Call
                            sendResponse(response, false, null);

                            // The client already has its 200 reply before dialing starts. Example:
                            // DATA {"phoneNumber":"123","direction":X} with X equal to
                            // directionType dials "123" with the raw JSON; with any other
                            // direction, this branch fails and the else branch below dials "123"
                            // with an empty call data string.
                            if ((outRUI == true && direction == Constants.directionType) && dialOutInvoke != null)
                            {
                                try
                                {
                                    // The argument list follows the dialOut signature found at
                                    // load time: the number alone, or the number plus the call
                                    // data.
                                    if (paramCount == 1)
                                    {
                                        dialOutInvoke.Invoke(dllInstance, new object[] { calledNumber });
                                    }
                                    else if (paramCount == 2)
                                    {
                                        dialOutInvoke.Invoke(dllInstance, new object[] { calledNumber, callData });
                                    }
                                    else
                                    {
                                        // Any other dialOut parameter count is treated as a
                                        // connector failure and reaches the logging catch below.
                                        throw new Exception();
                                    }
                                }
                                catch (Exception e)
                                {
                                    logUtil.writeLog("Exception: " + e.Message, Constants.log_High);
                                    logUtil.writeLog(e.StackTrace, Constants.log_High);
                                    logUtil.writeLog("Issue with the CTI Connector DLL", Constants.log_High);
                                }
                            }
                            else if ((calledNumber != null) && dialOutInvoke != null)
                            {
                                // Cleared so that two-parameter connectors get an empty string
                                // instead of JSON left over from an earlier request.
                                callData = "";
                                try
                                {
                                    if (paramCount == 1)
                                    {
                                        dialOutInvoke.Invoke(dllInstance, new object[] { calledNumber });
                                    }
                                    else if (paramCount == 2)
                                    {
                                        dialOutInvoke.Invoke(dllInstance, new object[] { calledNumber, callData });
                                    }
                                    else
                                    {
                                        throw new Exception();
                                    }
                                }
                                catch (Exception e)
                                {
                                    logUtil.writeLog("Exception: " + e.Message, Constants.log_High);
                                    logUtil.writeLog(e.StackTrace, Constants.log_High);
                                    logUtil.writeLog("Issue with the CTI Connector DLL", Constants.log_High);
                                }
                            }
                        }
                        else
                        {
                            try
                            {
                                // Stores the remaining parameters as the pending payload XML; a
                                // false result means a name or value failed the validity check.
                                processingDone = this.ProcessURLParam(nvc);
                                if (processingDone)
                                    sendResponse(response, false, null);
                                else
                                {
                                    // The rejection is still sent with status 200; only the body
                                    // text differs.
                                    buf = Encoding.UTF8.GetBytes("Invalid characters in URL parameter");
                                    sendResponse(response, false, buf);
                                }
                            }
                            catch (Exception e)
                            {
                                // An exception here is logged and no response is written for this
                                // request.
                                logUtil.writeLog(e.StackTrace, Constants.log_High);
                                logUtil.writeLog(e.Message, Constants.log_High);
                            }
                        }
                    }
                    else
                    {
                        // Return the CTI Payload to COD as response to the HTTP GET request
                        try
                        {
                            // A parameterless request ending in CTI_PAYLOAD_URL collects the
                            // pending payload; any other path is treated as a file name.
                            if (urlPath.EndsWith(Constants.CTI_PAYLOAD_URL))
                            {
                                //send the CTI Payload to the COD Client
                                sendPayloadToCOD(response);
                            }
                            else
                            {
                                // Only the last path segment is used, e.g. "/a/b/page.html"
                                // becomes "page.html" in the startup folder.
                                String fileName = Path.GetFileName(context.Request.RawUrl);
                                String filepath = Path.Combine(startupPath, fileName);
                                //Check if the file exists, if not send a 404 response
                                if (!File.Exists(filepath))
                                {
                                    // Set before sendResponse, which reads the current status code
                                    // and writes it back with its standard description.
                                    context.Response.StatusCode = 404;
                                    buf = Encoding.UTF8.GetBytes("Requested page does not exist");
                                    logUtil.writeLog("Requested page does not exist", Constants.log_Low);
                                    sendResponse(response, false, buf);
                                } // file does not exist
                                else
                                {
                                    // The file bytes are sent as text/html and without the CORS
                                    // header.
                                    buf = File.ReadAllBytes(filepath);
                                    sendResponse(response, true, buf);
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            logUtil.writeLog(e.StackTrace, Constants.log_High);
                            logUtil.writeLog(e.Message, Constants.log_High);
                        }
                    }
                }
                else
                {
                    // Covers both a non-loopback caller and a missing or unknown CTI_ID.
                    logUtil.writeLog("Invalid request parameter in URL: ", Constants.log_Low);
                    buf = Encoding.UTF8.GetBytes("Invalid request parameter in URL");
                    sendResponse(response, false, buf);
                }
                // Arms the next accept; reached after every handled request unless an
                // HttpListenerException has left this block early.
                cod_httpListener.BeginGetContext(httpRequestCallback, null);
            }

            catch (HttpListenerException)
            {
            }
        }

        /// <summary>
        /// Stops the HTTP Listener and closes the log
        /// </summary>
        public void stop()
        {
            // Stopping makes any pending accept complete. The log is flushed and closed after the
            // stop message is written.
            cod_httpListener.Stop();
            logUtil.writeLog("HTTP Listener stopped", Constants.log_Low);
            logUtil.writeToFile();
            logUtil.Close();
        }
        /// <summary>
        /// Reads the CTI configuration XML file: ports, run-as-admin flag, client ID and keys
        /// </summary>
        public void processCTIConfigFile()
        {
            // Only the file name part of the constant is kept, so the config file is always looked
            // up in the startup folder.
            string fileName = Path.GetFileName(Constants.CTI_CONFIG_FILE);
            string filepath = Path.Combine(startupPath, fileName);

            if (!File.Exists(filepath))
            {
                // With no file, ports, run-as-admin flag and keys keep their defaults and CTIKeys
                // stays empty.
                logUtil.writeLog("CTI Configuration file not found: " + filepath, Constants.log_Low);
                return;
            }
            XmlReader reader = XmlReader.Create(filepath);
            // Each flag is raised by a matching element's start tag and consumed by the next text
            // node, which is how a text value is tied to its element.
            bool IDflag = false, KEYflag = false, portFlag = false, securePortFlag = false, runAsAdmin = false;
            while (reader.Read())
            {
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element: // The node is an element.
                        {
                            // Elements with other names raise no flag, so their text is ignored.
                            if (reader.Name.Equals("HTTPSPORT"))
                                securePortFlag = true;

                            else if (reader.Name.Equals("HTTPPORT"))
                                portFlag = true;

                            else if (reader.Name.Equals("RUNASADMIN"))
                                runAsAdmin = true;

                            else if (reader.Name.Equals("ID"))
                                IDflag = true;

                            else if (reader.Name.Equals("KEY"))
                                KEYflag = true;

                            else
                                break;

                        }
                        break;

                    // If more than one flag were raised, the first match in this order wins and
                    // the others stay raised for later text.
                    case XmlNodeType.Text: // Read the text of the flagged element.
                        {

                            if (securePortFlag)
                            {
                                localhostSecurePort = reader.Value;
                                securePortFlag = false;
                            }
                            else if (portFlag)
                            {
                                localhostPort = reader.Value;
                                portFlag = false;
                            }
                            else if (runAsAdmin)
                            {
                                runAsAdminVal = reader.Value;
                                runAsAdmin = false;
                            }
                            else if (IDflag)
                            {
                                clientkey = reader.Value;
                                IDflag = false;
                            }
                            else if (KEYflag)
                            {
                                // Appends to the current ID's list; a KEY read before any ID is
                                // stored under a null name with only its own text.
                                CTIKeys.Add(clientkey, clientkey + reader.Value);
                                KEYflag = false;
                            }
                            else
                            {
                            }

                        }
                        break;

                }
            }
        }

        /// <summary>
        /// Sends the CTI Payload to COD as a HTTP Response
        /// </summary>
        /// <param name="response"></param>
        private void sendPayloadToCOD(HttpListenerResponse response)
        {
            byte[] buf;
            // The payload is handed out once: after any fetch it is cleared, so a second fetch
            // gets an empty body until a new payload request arrives.
            if (ctiPayloadXML != null)
            {
                logUtil.writeLog(ctiPayloadXML, Constants.log_Medium);
                //Converting the XML string to a byte array to send back to the client
                buf = System.Text.Encoding.UTF8.GetBytes(ctiPayloadXML);
                //Send the payload to COD
                sendResponse(response, false, buf);
                logUtil.writeLog("CTI Payload sent to COD", Constants.log_Low);
            }
            else
            {
                // With nothing pending the client still gets status 200, with an empty body.
                buf = System.Text.Encoding.UTF8.GetBytes("");
                sendResponse(response, false, buf);
            }
            //Reset the CTI payload
            ctiPayloadXML = null;
            logUtil.writeLog("CTI Payload reset", Constants.log_High);
        }
        /// <summary>
        /// Returns true for any loopback request without parameters; with parameters, the CTI_ID
        /// must match a stored key value or COD_CID.
        /// </summary>
        private bool validateRequest(HttpListenerRequest request, NameValueCollection urlParam)
        {
            if (request.RemoteEndPoint.Address.ToString().StartsWith("127.0.0.1") || request.RemoteEndPoint.Address.ToString().StartsWith("::1"))
            {
                if (urlParam.Count > 0)
                {
                    var keyVal = urlParam.Get(Constants.CTI_ID);
                    bool keyFound = false;

                    // A request with parameters but no CTI_ID is rejected outright.
                    if (keyVal == null)
                    {
                        return false;
                    }
                    // Searches every ID's value list; for example, CTI_ID "ab2" matches the config
                    // entry ID "ab" with KEY "2".
                    foreach (var key in CTIKeys.AllKeys)
                    {
                        if (CTIKeys.GetValues(key).Contains(keyVal))
                        {
                            keyFound = true;
                        }
                    }
                    if (!keyFound)
                    {
                        // COD_CID is accepted even when it is not in the config, which allows
                        // click-to-call without a configured key.
                        if (keyVal == Constants.COD_CID)
                        {
                            keyFound = true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
                // Also reached when there are no parameters, so payload fetches and file requests
                // need only a loopback address.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Process the URL parameters and construct the CTI Payload XML
        /// </summary>
        /// <param name="urlParam"></param>
        private bool ProcessURLParam(NameValueCollection urlParam)
        {

            bool invalidCharacters = false;

            // The key is dropped so it does not appear as an element in the payload.
            urlParam.Remove(Constants.CTI_ID);

            StringBuilder xmlBuilder = new StringBuilder();
            // Example: "CTI_ID=k&x=1&y=2" builds the declaration, "<payload>", a line break,
            // "<x>1</x>", a line break, "<y>2</y>", then "</payload>".
            xmlBuilder.Append("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
            xmlBuilder.Append("<payload>");

            IEnumerator paramEnum = urlParam.GetEnumerator();
            paramEnum.Reset();

            // The loop ends at the next check after a bad name or value, but the pair that failed
            // is still appended; the whole builder is then discarded.
            while (paramEnum.MoveNext() && !invalidCharacters)
            {
                string pName = (string)paramEnum.Current;
                if (!util.isValidString(pName))
                {
                    logUtil.writeLog("Invalid parameter name in the URL", Constants.log_Medium);
                    invalidCharacters = true;
                }

                // NameValueCollection joins repeated names with commas, so "a=1&a=2" becomes the
                // single element <a>1,2</a>.
                string pValue = urlParam.Get(pName);

                if (!util.isValidString(pValue))
                {
                    logUtil.writeLog("Invalid parameter value in the URL", Constants.log_Medium);
                    invalidCharacters = true;
                }
                xmlBuilder.AppendLine();
                xmlBuilder = addToXMLString(xmlBuilder, pName, pValue);

            }
            // An invalid request also discards any payload that was pending before it.
            if (invalidCharacters)
            {
                ctiPayloadXML = null;
                return false;
            }
            xmlBuilder.Append("</payload>");
            ctiPayloadXML = xmlBuilder.ToString();
            return true;
        }

        /// <summary>
        /// Names and values are written exactly as given, between matching open and close tags.
        /// </summary>
        private StringBuilder addToXMLString(StringBuilder xmlBuilder, string pName, string pValue)
        {
            xmlBuilder.Append("<");
            xmlBuilder.Append(pName);
            xmlBuilder.Append(">");
            xmlBuilder.Append(pValue);
            xmlBuilder.Append("</");
            xmlBuilder.Append(pName);
            xmlBuilder.Append(">");
            return xmlBuilder;
        }

        /// <summary>
        /// Method to send the response to COD client as a HTTP GET response
        /// </summary>
        /// <param name="isHtml"></param>
        /// <param name="data"></param>
        private void sendResponse(HttpListenerResponse response, bool isHtml, byte[] data)
        {
            // Writes the full reply and closes it; a null body becomes the text "All OK".
            byte[] buf;
            if (isHtml)
            {
                response.ContentType = "text/html";
            }
            else
            {
                response.ContentType = "text/plain";
            }
            try
            {
                if (data != null)
                    buf = data;
                else
                    buf = System.Text.Encoding.UTF8.GetBytes("All OK");
                // The current status, which is 200 unless a caller set another value, is reapplied
                // with its standard description below.
                HttpStatusCode statusCode = (HttpStatusCode)response.StatusCode;

                response.ContentLength64 = buf.Length;
                response.KeepAlive = true;
                // Plain-text replies allow any origin, so browser pages from other origins can
                // read them; HTML file replies do not.
                if (!isHtml)
                    response.Headers.Add("Access-Control-Allow-Origin", "*");
                // These headers stop the browser from caching replies, so each poll for the
                // payload reaches the server.
                response.Headers.Add("Cache-Control: no-store, no-cache, must-revalidate");
                response.Headers.Add("Cache-Control: post-check=0, pre-check=0");
                response.Headers.Add("Pragma: no-cache");
                response.StatusCode = (int)statusCode;
                response.StatusDescription = HttpWorkerRequest.GetStatusDescription((int)statusCode);
                System.IO.Stream output = response.OutputStream;
                output.Write(buf, 0, buf.Length);
                // Closing the output stream completes the response to the client.
                output.Close();
            }
            catch (HttpListenerException e)
            {
                // Write errors are logged and not rethrown, so codProcessRequest still re-arms the
                // listener.
                logUtil.writeLog(e.Message, Constants.log_Low);
            }
            catch (InvalidOperationException e)
            {
                logUtil.writeLog(e.Message, Constants.log_Low);
            }
        }
        // Outbound calls
        private object dllInstance = null;
        /// <summary>
        /// Resolved once at startup; null means no connector is available and dial requests are
        /// skipped.
        /// </summary>
        private MethodInfo dialOutInvoke = null;
        int paramCount = 0;
        /// <summary>
        /// Per-request click-to-call state shared through fields; codProcessRequest resets outRUI
        /// and direction before each use.
        /// </summary>
        string callData = "";
        bool outRUI = false;
        string direction = "";
        /// <summary>
        /// Loads the connector from the startup folder and caches an instance, the dialOut method
        /// and its parameter count for later calls.
        /// </summary>
        public void loadAssemblyDLL()
        {
            try
            {
                var path = Path.Combine(startupPath, "SAPCODCTIConnector.dll");
                var assemblyFile = Assembly.LoadFile(path);

                // If the type is not found, type is null and the calls below throw into the catch,
                // so dialOutInvoke stays null.
                Type type = assemblyFile.GetType("SAP.COD.CTI.Connector.OutboundCallHandler");
                dllInstance = Activator.CreateInstance(type);
                // Looked up by name only; if dialOut is overloaded, GetMethod throws and the
                // connector is treated as missing.
                dialOutInvoke = type.GetMethod("dialOut");
                paramCount = dialOutInvoke.GetParameters().Length;
            }
            catch (Exception e)
            {
                // Any load, create or lookup failure is only logged; the server keeps running
                // without dialing.
                logUtil.writeLog(e.StackTrace, Constants.log_High);
                logUtil.writeLog(e.Message, Constants.log_High);
            }
        }

    }
}
