/*
 * Wraps a remote data service: each constructor picks where configuration comes from (a config
 * folder on disk or an in-memory dictionary) and then calls one Initialize overload. Initialize
 * builds the config manager, folds any registry settings into it through SetUpConfig, and then
 * creates the logger, OTP generator, network fetcher and three sub-clients, which all share that
 * config, log and OTP generator. The public request methods build a Factlet with named string
 * parameters and pass it to executeFactlet. executeFactlet sets the fetcher's URL parameters,
 * fills a DataFrame, can block until parsing ends, and starts a thread that later sets isDone. The
 * config folder comes from a PathToConfig.txt file beside the assembly, or from a home-path folder
 * or the common application data folder when that file gives no path.
 */
using Bridebex.Config;
using Bridebex.Interfaces;
using Bridebex.TaltelorException;
using Bridebex.Logging;
using Bridebex.Network;
using Bridebex.OTP;
using Bridebex.Sidebar;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Security;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Schema;

namespace Bridebex.RunTimePlatform
{
    public class CyveLiaOnDemand
    {
        /// <summary>
        /// Sends every factlet request. executeFactlet replaces its URL parameters and endpoint
        /// before each fetch, and Initialize subscribes its CancelAllRequests to the Cancelled
        /// event.
        /// </summary>
        private NetworkDataFetch fetcher;

        /// <summary>
        /// Assigned in Initialize only after SetUpConfig has merged any registry values, so every
        /// component built after it reads the merged settings.
        /// </summary>
        private IConfigManager config;

        /// <summary>
        /// Shared with the OTP generator, the sub-clients and every DataFrame this class creates.
        /// Warnings and the startup message go to its output buffer.
        /// </summary>
        private EventLogger log;

        /// <summary>
        /// Holds the intDates constructor argument and is passed to every DataFrame built by
        /// executeFactlet. Constructors that take no intDates argument leave it false.
        /// </summary>
        private bool matlabFormat;

        /// <summary>
        /// Passed to the fetcher and to the sidebar. It is "pipe" unless a constructor is given a
        /// format.
        /// </summary>
        private string format;

        /// <summary>
        /// Client-wide name/value pairs added to every request after the fixed parameters.
        /// makeUrlParameters can also add the user name here, and it then stays for later requests.
        /// </summary>
        private Dictionary<string, string> clientUrlParameters;

        /// <summary>
        /// setIndexingString replaces this list with a new one that holds one element.
        /// </summary>
        private List<string> indexingStrings;

        /// <summary>
        /// Created in Initialize with the same config, log and OTP generator as this instance, plus
        /// a reference back to it.
        /// </summary>
        private TickHistoryOnDemand tickHistory;

        /// <summary>
        /// Built like the tick history client. Its wait flag is the value of
        /// waitUntilDoneWhenExecuting at the time Initialize runs.
        /// </summary>
        private DocumentsOnDemand documentsOnDemand;

        /// <summary>
        /// Built like the tick history client and returned as it is by GetDFSnapshotOnDemand.
        /// </summary>
        private DFSnapshotOnDemand dfSnapshot;

        /// <summary>
        /// When true, executeFactlet blocks until the DataFrame is fully parsed, even if the caller
        /// passes waitForResults false. setWaitUntilDoneMode changes it only for later calls made
        /// on this instance.
        /// </summary>
        private bool waitUntilDoneWhenExecuting;

        /// <summary>
        /// Created only inside SetUpConfig, and only when the config asks for registry values to be
        /// imported. Otherwise it stays null.
        /// </summary>
        private WindowsRegistry registry;

        /// <summary>
        /// Created from the config in Initialize and shared with the fetcher and sub-clients.
        /// PassCodeRequest and OtpKeyRequest pass their calls straight to it.
        /// </summary>
        private OTPGenerator otpGenerator;

        /// <summary>
        /// Raised by CancelAllRequests. Each Initialize call subscribes the fetcher's
        /// CancelAllRequests, so raising it cancels the fetcher's requests.
        /// </summary>
        public event CancelledEventDelegate Cancelled;

        /// <summary>
        /// Sent as the "client" URL parameter on every request. It is "Toolkit" by default, and in
        /// the format constructors it is the same string as the format.
        /// </summary>
        private string client;

        /// <summary>
        /// Folder that holds CyveLiaOnDemand.config. SetPathToConfig compares against it and moves
        /// the config file out of it. It is empty for the dictionary constructor.
        /// </summary>
        private string pathToConfig;

        /// <summary>
        /// Sent as the taltelorBuild URL parameter on every request.
        /// </summary>
        private const string PLATFORM = "x64";

        /// <summary>
        /// Default setup: waits for results, uses the "pipe" format and the "Toolkit" client, and
        /// finds the config folder through PathToConfig.txt or the default folders.
        /// </summary>
        public CyveLiaOnDemand()
        {
            this.waitUntilDoneWhenExecuting = true;
            // This overload of Initialize reads the pathToConfig field, so the field must be set
            // before the call.
            this.pathToConfig = GetPathToConfig();
            this.Initialize(false, "pipe", "Toolkit");
        }

        /// <summary>
        /// The path is passed straight to Initialize, so the field is only assigned afterwards, for
        /// SetPathToConfig to compare and move from.
        /// </summary>
        public CyveLiaOnDemand(string pathToConfig)
        {
            this.waitUntilDoneWhenExecuting = true;
            this.Initialize(false, "pipe", "Toolkit", pathToConfig);
            this.pathToConfig = pathToConfig;
        }

        /// <summary>
        /// Non-blocking setup in which format also serves as the client name. The wait flag is
        /// still false while Initialize runs, so the sub-clients are created with false.
        /// </summary>
        public CyveLiaOnDemand(bool intDates, string format)
        {
            this.pathToConfig = GetPathToConfig();
            // pathToConfig was resolved on the line above because this Initialize overload reads
            // it from the field.
            this.Initialize(intDates, format, format);
            this.waitUntilDoneWhenExecuting = false;
        }

        /// <summary>
        /// Same as the format constructor, except that the config folder is given and is not looked
        /// up through PathToConfig.txt.
        /// </summary>
        public CyveLiaOnDemand(bool intDates, string format, string pathToConfig)
        {
            this.pathToConfig = pathToConfig;
            this.Initialize(intDates, format, format, pathToConfig);
            this.waitUntilDoneWhenExecuting = false;
        }

        /// <summary>
        /// Configuration comes from the dictionary, not from a file. pathToConfig is empty, so a
        /// later SetPathToConfig moves a config file only if one exists under that relative name.
        /// </summary>
        public CyveLiaOnDemand(Dictionary<string, string> config)
        {
            this.pathToConfig = "";
            this.Initialize(false, "pipe", "Toolkit", config);
            // This is set after Initialize, so the sub-clients were created while the flag still
            // held its default of false. Only executeFactlet on this instance sees true.
            this.waitUntilDoneWhenExecuting = true;
        }

        /// <summary>
        /// return user HomeDrive name.
        /// </summary>      
        private string GetHomeDrive()
        {
            // Takes each ready drive in the order DriveInfo.GetDrives returns it, and keeps the
            // last one whose root name (for example "D:\") appears anywhere in the process command
            // line. The match is a plain substring test, so a drive named only in an argument also
            // counts. If no drive matches, the result is empty.
            string homedrive = string.Empty;
            string expectedPath = System.Environment.CommandLine;

            foreach (DriveInfo info in
            from x in DriveInfo.GetDrives()
            where x.IsReady
            select x)
            {
                string drive = info.Name;
                if (expectedPath.Contains(drive))
                    homedrive = drive.Trim();
            }
            return homedrive;
        }

        /// <summary>
        /// Builds a CyveLiaOnDemand folder under the user's HOMEPATH, on the drive the program was
        /// started from, and creates it if needed. Any failure, including a null HOMEPATH reaching
        /// Path.Combine, falls back to the common application data folder.
        /// </summary>
        private string GetDefaultConfigPath()
        {
            try
            {
                string homeDriveName = GetHomeDrive();
                string homeConfigPath = System.IO.Path.Combine(System.Environment.GetEnvironmentVariable("HOMEPATH"), "CyveLiaOnDemand");
                // The root of the home path is stripped and the launch drive is put in its place.
                // For example, HOMEPATH "\Users\a" gives "\Users\a\CyveLiaOnDemand"; its root "\"
                // has length 1, so with drive "D:\" the result is "D:\Users\a\CyveLiaOnDemand".
                homeConfigPath = System.IO.Path.Combine(homeDriveName, homeConfigPath.Substring(System.IO.Path.GetPathRoot(homeConfigPath).Length));
                // When homeDriveName is empty, Path.Combine returns the path without its root, so
                // the folder is created relative to the current working directory. If creating it
                // fails, the shared application data folder is tried instead.
                try
                {
                    if (!System.IO.Directory.Exists(homeConfigPath))
                        System.IO.Directory.CreateDirectory(homeConfigPath);
                }
                catch
                {
                    return GetConfigPathInSpecialFolder();
                }
                return homeConfigPath;
            }
            catch (Exception)
            {
                return GetConfigPathInSpecialFolder();
            }
        }

        /// <summary>
        /// Method to get Path in App Data folder.
        /// </summary>      
        public string GetConfigPathInSpecialFolder()
        {
            // Returns a CyveLiaOnDemand folder under the machine-wide common application data
            // folder and creates it when it does not exist. The folder is shared by every user on
            // the machine.
            try
            {
                string specialFolderPath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData), "CyveLiaOnDemand");
                try
                {
                    if (!Directory.Exists(specialFolderPath))
                        Directory.CreateDirectory(specialFolderPath);
                }
                catch
                {
                    // A failure to create the folder is rethrown as UnauthorizedAccessException
                    // with the path in its message. GetPathToConfig turns that exception type into
                    // its own guidance message.
                    throw new UnauthorizedAccessException("Not able to create CyveLiaOnDemand folder in" + specialFolderPath);
                }
                return specialFolderPath;
            }

            catch (Exception)
            {
                // Any failure leaves this method with its own type, so GetPathToConfig can
                // answer an UnauthorizedAccessException with guidance.
                throw;
            }
        }

        /// <summary>
        /// Method to get Path to config from PathToConfig.txt.
        /// </summary>      
        public string GetPathToConfig()
        {
            // Resolves the config folder in order: the first line of PathToConfig.txt when the
            // file exists, otherwise GetDefaultConfigPath. The result is a folder, and the config
            // file name is added to it later.
            string pathToConfig = "";
            Assembly assm = Assembly.GetExecutingAssembly();

            string pathToConfigTxt = "PathToConfig.txt";
            // The file beside the library is used; only an assembly without a location (loaded
            // from bytes) falls back to the current working directory.
            if (assm != null && assm.Location != "")
                pathToConfigTxt = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "PathToConfig.txt");

            try
            {
                // Only the first line is read. An empty file makes ReadLine return null and an
                // empty first line gives "". Either way pathToConfig stays empty, so the default
                // folder is used.
                if (File.Exists(pathToConfigTxt))
                {
                    StreamReader reader = new StreamReader(pathToConfigTxt);
                    string configPath = reader.ReadLine();

                    if (configPath != null)
                        pathToConfig = configPath;

                    reader.Close();

                }
            }
            catch (Exception)
            {
                // Any error while reading the file, whatever its type, reaches the caller as
                // UnauthorizedAccessException naming the file.
                throw new UnauthorizedAccessException("Not able to read file " + pathToConfigTxt);
            }
            try
            {
                // Only UnauthorizedAccessException from the default lookup is replaced with the
                // guidance message. Other exception types reach the caller as they are.
                if (pathToConfig == "")
                    pathToConfig = GetDefaultConfigPath();
            }
            catch (UnauthorizedAccessException)
            {
                throw new UnauthorizedAccessException("Please specify correct config path in pathToConfig");
            }
            return pathToConfig;
        }

        /// <summary>
        /// Method to set Path to config in PathToConfig.txt.
        /// </summary>      
        public void SetPathToConfig(string pathToConfig)
        {
            // Points this instance at a new config folder: it records the new path in
            // PathToConfig.txt, moves the existing config file across, and then updates the config
            // manager and the field.
            Assembly assm = Assembly.GetExecutingAssembly();
            // The test is an exact string comparison, so "C:\cfg" and "C:\cfg\" count as different
            // folders and lead to a move.
            if (pathToConfig == this.pathToConfig)
                return;

            string pathToConfigTxt = "PathToConfig.txt";
            if (assm != null && assm.Location != "")
                pathToConfigTxt = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "PathToConfig.txt");

            // Both paths are built before anything is written. If the folders are the same except
            // for spelling, restoreConfig moves the file onto itself.
            var oldConfigFile = Path.Combine(this.pathToConfig, "CyveLiaOnDemand.config");
            var destinationFile = Path.Combine(pathToConfig, "CyveLiaOnDemand.config");
            try
            {
                // The path is written only when the text file already exists. If it does not, a
                // new instance will still fall back to the default folders even after this call
                // succeeds.
                if (File.Exists(pathToConfigTxt))
                {
                    System.IO.File.WriteAllText(pathToConfigTxt, pathToConfig);
                }

                // The config file is moved after the text file has been rewritten. If the move
                // fails, the text file already names the new folder while this instance keeps the
                // old one.
                restoreConfig(oldConfigFile, destinationFile);

            }
            catch (Exception)
            {
                // Any failure, including one from the move, is reported as a write failure on the
                // text file. The config manager and the field are then left unchanged.
                throw new UnauthorizedAccessException("Not able to write " + pathToConfigTxt);
            }

            // The config manager is switched only after the file has been moved, so it finds
            // CyveLiaOnDemand.config at the new location.
            config.setPathToConfig(pathToConfig);
            this.pathToConfig = pathToConfig;
        }

        ///<summary>
        ///Method to Move or restore Configuration from Previous Path.
        /// </summary>
        ///<param name = "oldConfigFile"></param>
        ///<param name = "destinationFile"></param>
        protected void restoreConfig(string oldConfigFile, string destinationFile)
        {
            // If the old file is missing, nothing happens and any file at the destination is kept.
            // Otherwise the destination is deleted first because File.Move does not overwrite, and
            // the destination folder must already exist.
            if (File.Exists(oldConfigFile))
            {
                if (File.Exists(destinationFile))
                {
                    File.Delete(destinationFile);
                }
                File.Move(oldConfigFile, destinationFile);
            }
        }

        /// <summary>
        /// Method to return all config options in the ConfigOptions enum.
        /// </summary>        
        public ConfigOptions[] getAllConfigOptions()
        {
            // Enum.GetValues lists every ConfigOptions member, ordered by underlying value, for
            // example when showing or iterating all settings.
            return (ConfigOptions[])Enum.GetValues(typeof(ConfigOptions));
        }

        /// <summary>
        /// Method to check if matlab format is used.
        /// </summary>        
        public bool useMatlabFormat()
        {
            // Returns the intDates value given at construction, the same flag each DataFrame
            // receives.
            return matlabFormat;
        }

        /// <summary>
        /// Method to set the indexing string.
        /// </summary>
        ///<param name = "newIndexingString"></param>
        public void setIndexingString(string newIndexingString)
        {
            // A new list is made on each call, so only the most recent indexing string is kept.
            indexingStrings = new List<string>();
            indexingStrings.Add(newIndexingString);
        }

        /// <summary>
        /// Method to set the new Mode
        /// </summary>
        ///<param name = "waitUntilDone"></param>
        public void setWaitUntilDoneMode(bool waitUntilDone)
        {
            // Affects only executeFactlet on this instance. The sub-clients received the flag when
            // they were constructed and keep that value.
            this.waitUntilDoneWhenExecuting = waitUntilDone;
        }

        /// <summary>
        /// Method to return the taltelor version
        /// </summary>
        public string GetTaltelorVersion()
        {
            // Sent as the taltelorVersion URL parameter on every request and compared with the
            // version line of the startup message.
            return "3.6.2.0";
        }

        public TickHistoryOnDemand GetTickHistoryOnDemand()
        {
            // Created during Initialize, so it is available as soon as a constructor returns.
            return tickHistory;
        }

        public DFSnapshotOnDemand GetDFSnapshotOnDemand()
        {
            // Shares this instance's config, log and OTP generator.
            return this.dfSnapshot;
        }

        public DocumentsOnDemand GetDocumentsOnDemand()
        {
            // Shares this instance's config, log and OTP generator, like the other sub-clients.
            return this.documentsOnDemand;
        }

        private void CheckForStartupMessage()
        {
            // The downloaded text must have at least two lines: a version on the first and a
            // message on the second. The message is shown only when Util.CompareVersions ranks
            // that version above GetTaltelorVersion. A one-line reply or a network error is caught
            // and logged as an event, so construction does not fail here.
            try
            {
                string startupMsg = downloadStartupMessage();
                // Windows line endings are reduced to "\n" first, so "ver\r\nmsg" and "ver\nmsg"
                // both split into the same two lines.
                string[] parseMsg = startupMsg.Replace("\r\n", "\n").Split('\n');
                string updatedVersion = parseMsg[0];
                string msg = parseMsg[1];
                if (Util.CompareVersions(updatedVersion, this.GetTaltelorVersion()) > 0)
                {
                    log.addToOutputBuffer(msg);
                }
            }
            catch (Exception ex)
            {
                log.addEvent("ERROR retrieving startup message: " + ex.Message);
            }
        }

        private string downloadStartupMessage()
        {
            // The web client is built from the config, so it gets the settings that SetUpConfig
            // has already merged.
            TaltelorWebClient client = new TaltelorWebClient(this.config);
            try
            {
                // The client is disposed in finally. The catches rethrow with a generic message
                // and drop the original details.
                return client.DownloadString("http://www.vendor.example/download/statlink/Plugin%203%20Software/NewVersionAvailable/NewVersionAvailable/NewVersionAvailable/at_download/file");
            }
            catch (WebException)
            {
                // The type is kept as WebException, but the status and inner details of the
                // original are not carried over.
                throw new WebException("Error getting message");
            }
            catch (Exception)
            {
                throw new Exception("Error getting message");
            }
            finally
            {
                client.Dispose();
            }

        }

        /// <summary>
        /// Initialize Method 
        /// </summary>        
        protected void Initialize(bool intDates, string format, string client)
        {
            // Sets the culture of the calling thread, not only of this object, so all later number
            // and date formatting on that thread uses en-US.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");

            this.format = format;
            this.client = client;
            // Uses the pathToConfig field, which the calling constructor must set beforehand.
            BaseConfigManager config = new ConfigFileManager(pathToConfig);
            // The registry merge runs before the manager is stored and before the logger, OTP
            // generator and fetcher read from it.
            SetUpConfig(config);
            this.config = config;
            this.log = new Bridebex.Logging.EventLogger(config);
            this.otpGenerator = new OTPGenerator(this.config);
            // The fetcher starts with the production endpoint, and executeFactlet sets the
            // endpoint again before each request.
            string baseRequestUrl = "https://datadirect.vendor.example/services/FastFetch?";
            this.fetcher = new NetworkDataFetch(baseRequestUrl, this.log, format, this.config, this.otpGenerator);
            this.matlabFormat = intDates;
            this.clientUrlParameters = new Dictionary<string, string>();
            this.indexingStrings = new List<string>();
            // The sub-clients receive the wait flag as it is at this moment. A constructor that
            // sets the flag later does not change what they hold.
            this.tickHistory = new TickHistoryOnDemand(this.config, this.log, this.otpGenerator, this.waitUntilDoneWhenExecuting, this);
            this.dfSnapshot = new DFSnapshotOnDemand(this.config, this.log, this.otpGenerator, this.waitUntilDoneWhenExecuting, this);
            this.documentsOnDemand = new DocumentsOnDemand(this.config, this.log, this.otpGenerator, this.waitUntilDoneWhenExecuting, this);
            // Each Initialize call adds one subscription, so CancelAllRequests reaches the fetcher
            // created here.
            this.Cancelled += fetcher.CancelAllRequests;
            // Runs last because it needs both the config and the logger. It makes a network call
            // while the constructor is still running.
            CheckForStartupMessage();
        }

        /// <summary>
        /// Initialize Method 
        /// </summary> 
        ///<param name = "configDict"></param>
        private void Initialize(bool intDates, string format, string client, Dictionary<string, string> configDict)
        {
            // Same steps as the file-based overload, except that configuration is held in memory
            // from the given dictionary instead of a config file.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");

            this.format = format;
            this.client = client;
            // The dictionary's values are the starting configuration that SetUpConfig may still
            // override with registry values.
            BaseConfigManager config = new LocalMemoryConfigManager(configDict);
            SetUpConfig(config);
            this.config = config;
            this.log = new Bridebex.Logging.EventLogger(config);
            this.otpGenerator = new OTPGenerator(this.config);
            string baseRequestUrl = "https://datadirect.vendor.example/services/FastFetch?";
            this.fetcher = new NetworkDataFetch(baseRequestUrl, this.log, format, this.config, this.otpGenerator);
            this.matlabFormat = intDates;
            this.clientUrlParameters = new Dictionary<string, string>();
            this.indexingStrings = new List<string>();
            this.tickHistory = new TickHistoryOnDemand(this.config, this.log, this.otpGenerator, this.waitUntilDoneWhenExecuting, this);
            this.dfSnapshot = new DFSnapshotOnDemand(this.config, this.log, this.otpGenerator, this.waitUntilDoneWhenExecuting, this);
            this.documentsOnDemand = new DocumentsOnDemand(this.config, this.log, this.otpGenerator, this.waitUntilDoneWhenExecuting, this);
            this.Cancelled += fetcher.CancelAllRequests;
            CheckForStartupMessage();
        }

        /// <summary>
        /// Uses the given path instead of the field, and builds the sub-clients without a wait
        /// flag. Otherwise it follows the same steps as the other overloads.
        /// </summary>
        protected void Initialize(bool intDates, string format, string client, string pathToConfig)
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");

            this.format = format;
            this.client = client;
            BaseConfigManager config = new ConfigFileManager(pathToConfig);
            SetUpConfig(config);
            this.config = config;
            this.log = new Bridebex.Logging.EventLogger(config);
            this.otpGenerator = new OTPGenerator(this.config);
            string baseRequestUrl = "https://datadirect.vendor.example/services/FastFetch?";
            this.fetcher = new NetworkDataFetch(baseRequestUrl, this.log, format, this.config, this.otpGenerator);
            this.matlabFormat = intDates;
            this.clientUrlParameters = new Dictionary<string, string>();
            this.indexingStrings = new List<string>();
            this.tickHistory = new TickHistoryOnDemand(this.config, this.log, this.otpGenerator, this);
            this.dfSnapshot = new DFSnapshotOnDemand(this.config, this.log, this.otpGenerator, this);
            this.documentsOnDemand = new DocumentsOnDemand(this.config, this.log, this.otpGenerator, this);
            this.Cancelled += fetcher.CancelAllRequests;
            CheckForStartupMessage();
        }

        /// <summary>
        /// When UseRegistry is on, or has not been set, each listed option is copied from the
        /// registry into cfm. Each copy has its own try, so a failure affects only that option.
        /// SecurityException, UnauthorizedAccessException, NullReferenceException and
        /// ProjectSettingsNotConfiguredException write the fallback value shown for the option. Any
        /// other exception is swallowed and leaves cfm's value for that option unchanged.
        /// </summary>
        public void SetUpConfig(Bridebex.Config.BaseConfigManager cfm)
        {

            //Check config option registry
            if (IsUsingRegistry(cfm))
            {
                try
                {
                    registry = new WindowsRegistry();
                    RegistryConfigManager registryConfig = new RegistryConfigManager(this.registry);
                    //Verify immediately upon load all registry have default values
                    registryConfig.VerifyAndFixDatabaseState();
                    try
                    {
                        // A password that is missing or cannot be read becomes an empty string
                        // rather than stopping the import.
                        cfm.setConfig(ConfigOptions.DataDirectPassword, registryConfig.getConfigString(ConfigOptions.DataDirectPassword));
                    }

                    catch (Exception e)
                    {
                        if (e is SecurityException || e is UnauthorizedAccessException || e is NullReferenceException || e is ProjectSettingsNotConfiguredException)
                            cfm.setConfig(ConfigOptions.DataDirectPassword, "");
                    }

                    try
                    {
                        cfm.setConfig(ConfigOptions.DataDirectUserName, registryConfig.getConfigString(ConfigOptions.DataDirectUserName));
                    }
                    catch (Exception e)
                    {
                        if (e is SecurityException || e is UnauthorizedAccessException || e is NullReferenceException || e is ProjectSettingsNotConfiguredException)
                            cfm.setConfig(ConfigOptions.DataDirectUserName, "");

                    }
                    try
                    {
                        // The two TCP keep-alive fallbacks are 60000 and 5000. They are stored as
                        // they are, with no unit conversion here.
                        cfm.setConfig(ConfigOptions.TcpKeepAliveTime, registryConfig.getConfigInt(ConfigOptions.TcpKeepAliveTime));
                    }
                    catch (Exception e)
                    {
                        if (e is SecurityException || e is UnauthorizedAccessException || e is NullReferenceException || e is ProjectSettingsNotConfiguredException)
                            cfm.setConfig(ConfigOptions.TcpKeepAliveTime, 60000);
                    }
                    try
                    {
                        cfm.setConfig(ConfigOptions.TcpKeepAliveInterval, registryConfig.getConfigInt(ConfigOptions.TcpKeepAliveInterval));
                    }
                    catch (Exception e)
                    {
                        if (e is SecurityException || e is UnauthorizedAccessException || e is NullReferenceException || e is ProjectSettingsNotConfiguredException)
                            cfm.setConfig(ConfigOptions.TcpKeepAliveInterval, 5000);
                    }

                    try
                    {
                        // The fallback of -1 means executeFactlet adds no homecluster parameter,
                        // since it adds one only when the cluster is greater than 0.
                        cfm.setConfig(ConfigOptions.DeveloperCluster, registryConfig.getConfigInt(ConfigOptions.DeveloperCluster));
                    }
                    catch (Exception e)
                    {
                        if (e is SecurityException || e is UnauthorizedAccessException || e is NullReferenceException || e is ProjectSettingsNotConfiguredException)
                            cfm.setConfig(ConfigOptions.DeveloperCluster, -1);
                    }
                    try
                    {
                        // The fallbacks for HTTPSRetries and Timeout are 1 and 930.
                        cfm.setConfig(ConfigOptions.HTTPSRetries, registryConfig.getConfigInt(ConfigOptions.HTTPSRetries));
                    }
                    catch (Exception e)
                    {
                        if (e is SecurityException || e is UnauthorizedAccessException || e is NullReferenceException || e is ProjectSettingsNotConfiguredException)
                            cfm.setConfig(ConfigOptions.HTTPSRetries, 1);
                    }
                    try
                    {
                        cfm.setConfig(ConfigOptions.Timeout, registryConfig.getConfigInt(ConfigOptions.Timeout));
                    }
                    catch (Exception e)
                    {
                        if (e is SecurityException || e is UnauthorizedAccessException || e is NullReferenceException || e is ProjectSettingsNotConfiguredException)
                            cfm.setConfig(ConfigOptions.Timeout, 930);
                    }
                    try
                    {
                        // The two event log size limits fall back to 50000 and 500.
                        cfm.setConfig(ConfigOptions.EventLogSizeLimit, registryConfig.getConfigInt(ConfigOptions.EventLogSizeLimit));
                    }
                    catch (Exception e)
                    {
                        if (e is SecurityException || e is UnauthorizedAccessException || e is NullReferenceException || e is ProjectSettingsNotConfiguredException)
                            cfm.setConfig(ConfigOptions.EventLogSizeLimit, 50000);
                    }
                    try
                    {
                        cfm.setConfig(ConfigOptions.EventLogInputSizeLimit, registryConfig.getConfigInt(ConfigOptions.EventLogInputSizeLimit));
                    }
                    catch (Exception e)
                    {
                        if (e is SecurityException || e is UnauthorizedAccessException || e is NullReferenceException || e is ProjectSettingsNotConfiguredException)
                            cfm.setConfig(ConfigOptions.EventLogInputSizeLimit, 500);
                    }
                    try
                    {
                        cfm.setConfig(ConfigOptions.ProxyPassword, registryConfig.getConfigString(ConfigOptions.ProxyPassword));
                    }
                    catch (Exception e)
                    {
                        if (e is SecurityException || e is UnauthorizedAccessException || e is NullReferenceException || e is ProjectSettingsNotConfiguredException)
                            cfm.setConfig(ConfigOptions.ProxyPassword, "");
                    }
                    try
                    {
                        cfm.setConfig(ConfigOptions.ProxyUserName, registryConfig.getConfigString(ConfigOptions.ProxyUserName));
                    }
                    catch (Exception e)
                    {
                        if (e is SecurityException || e is UnauthorizedAccessException || e is NullReferenceException || e is ProjectSettingsNotConfiguredException)
                            cfm.setConfig(ConfigOptions.ProxyUserName, "");
                    }
                    try
                    {
                        cfm.setConfig(ConfigOptions.ProxyServer, registryConfig.getConfigString(ConfigOptions.ProxyServer));
                    }
                    catch (Exception e)
                    {
                        if (e is SecurityException || e is UnauthorizedAccessException || e is NullReferenceException || e is ProjectSettingsNotConfiguredException)
                            cfm.setConfig(ConfigOptions.ProxyServer, "");
                    }
                    try
                    {
                        // The proxy port is read and stored as a string, with "" as its fallback.
                        cfm.setConfig(ConfigOptions.ProxyPort, registryConfig.getConfigString(ConfigOptions.ProxyPort));
                    }
                    catch (Exception e)
                    {
                        if (e is SecurityException || e is UnauthorizedAccessException || e is NullReferenceException || e is ProjectSettingsNotConfiguredException)
                            cfm.setConfig(ConfigOptions.ProxyPort, "");
                    }
                    try
                    {
                        // Together with the proxy server, user name and password above, this makes
                        // up the manual proxy settings. It falls back to false when it cannot be
                        // read.
                        cfm.setConfig(ConfigOptions.UseManualProxy, registryConfig.getConfigBool(ConfigOptions.UseManualProxy));
                    }
                    catch (Exception e)
                    {
                        if (e is SecurityException || e is UnauthorizedAccessException || e is NullReferenceException || e is ProjectSettingsNotConfiguredException)
                            cfm.setConfig(ConfigOptions.UseManualProxy, false);
                    }
                    try
                    {
                        cfm.setConfig(ConfigOptions.SideBarDataName, registryConfig.getConfigString(ConfigOptions.SideBarDataName));
                    }
                    catch (Exception e)
                    {
                        // SideBarDataName is one of the few string options with a non-empty
                        // fallback, "data".
                        if (e is SecurityException || e is UnauthorizedAccessException || e is NullReferenceException || e is ProjectSettingsNotConfiguredException)
                            cfm.setConfig(ConfigOptions.SideBarDataName, "data");
                    }
                    try
                    {
                        // UseBeta and UseTest choose the endpoint in executeFactlet. If both are
                        // true, test wins because it is checked second.
                        cfm.setConfig(ConfigOptions.UseBeta, registryConfig.getConfigBool(ConfigOptions.UseBeta));
                    }
                    catch (Exception e)
                    {
                        if (e is SecurityException || e is UnauthorizedAccessException || e is NullReferenceException || e is ProjectSettingsNotConfiguredException)
                            cfm.setConfig(ConfigOptions.UseBeta, false);
                    }
                    try
                    {
                        cfm.setConfig(ConfigOptions.UseTest, registryConfig.getConfigBool(ConfigOptions.UseTest));
                    }
                    catch (Exception e)
                    {
                        if (e is SecurityException || e is UnauthorizedAccessException || e is NullReferenceException || e is ProjectSettingsNotConfiguredException)
                            cfm.setConfig(ConfigOptions.UseTest, false);
                    }
                    try
                    {
                        cfm.setConfig(ConfigOptions.SuppressSummary, registryConfig.getConfigBool(ConfigOptions.SuppressSummary));
                    }
                    catch (Exception e)
                    {
                        if (e is SecurityException || e is UnauthorizedAccessException || e is NullReferenceException || e is ProjectSettingsNotConfiguredException)
                            cfm.setConfig(ConfigOptions.SuppressSummary, false);
                    }
                    try
                    {
                        cfm.setConfig(ConfigOptions.SuppressDesc, registryConfig.getConfigBool(ConfigOptions.SuppressDesc));
                    }
                    catch (Exception e)
                    {
                        if (e is SecurityException || e is UnauthorizedAccessException || e is NullReferenceException || e is ProjectSettingsNotConfiguredException)
                            cfm.setConfig(ConfigOptions.SuppressDesc, false);
                    }
                    try
                    {
                        // When this is false, makeUrlParameters adds the DataDirect user name to
                        // every request.
                        cfm.setConfig(ConfigOptions.UseOTPCredentials, registryConfig.getConfigBool(ConfigOptions.UseOTPCredentials));
                    }
                    catch (Exception e)
                    {
                        if (e is SecurityException || e is UnauthorizedAccessException || e is NullReferenceException || e is ProjectSettingsNotConfiguredException)
                            cfm.setConfig(ConfigOptions.UseOTPCredentials, false);
                    }
                    try
                    {
                        // The net id is what PassCodeRequest sends to the OTP generator.
                        cfm.setConfig(ConfigOptions.CyveLiaNetId, registryConfig.getConfigString(ConfigOptions.CyveLiaNetId));
                    }
                    catch (Exception e)
                    {
                        if (e is SecurityException || e is UnauthorizedAccessException || e is NullReferenceException || e is ProjectSettingsNotConfiguredException)
                            cfm.setConfig(ConfigOptions.CyveLiaNetId, "");
                    }
                    try
                    {
                        cfm.setConfig(ConfigOptions.RealtimeUser, registryConfig.getConfigString(ConfigOptions.RealtimeUser));
                    }
                    catch (Exception e)
                    {
                        if (e is SecurityException || e is UnauthorizedAccessException || e is NullReferenceException || e is ProjectSettingsNotConfiguredException)
                            cfm.setConfig(ConfigOptions.RealtimeUser, "");

                    }
                    try
                    {
                        cfm.setConfig(ConfigOptions.RealtimeSerial, registryConfig.getConfigString(ConfigOptions.RealtimeSerial));
                    }
                    catch (Exception e)
                    {
                        if (e is SecurityException || e is UnauthorizedAccessException || e is NullReferenceException || e is ProjectSettingsNotConfiguredException)
                            cfm.setConfig(ConfigOptions.RealtimeSerial, "");
                    }
                    try
                    {
                        cfm.setConfig(ConfigOptions.DeviceId, registryConfig.getConfigInt(ConfigOptions.DeviceId));
                    }
                    catch (Exception e)
                    {
                        if (e is SecurityException || e is UnauthorizedAccessException || e is NullReferenceException || e is ProjectSettingsNotConfiguredException)
                            cfm.setConfig(ConfigOptions.DeviceId, "");
                    }
                    try
                    {
                        cfm.setConfig(ConfigOptions.VerboseMode, registryConfig.getConfigBool(ConfigOptions.VerboseMode));
                    }
                    catch (Exception e)
                    {
                        if (e is SecurityException || e is UnauthorizedAccessException || e is NullReferenceException || e is ProjectSettingsNotConfiguredException)
                            cfm.setConfig(ConfigOptions.VerboseMode, false);
                    }
                    try
                    {
                        cfm.setConfig(ConfigOptions.NewTimeoutSet, registryConfig.getConfigBool(ConfigOptions.NewTimeoutSet));
                    }
                    catch (Exception e)
                    {
                        if (e is SecurityException || e is UnauthorizedAccessException || e is NullReferenceException || e is ProjectSettingsNotConfiguredException)
                            cfm.setConfig(ConfigOptions.NewTimeoutSet, false);
                    }
                    try
                    {
                        cfm.setConfig(ConfigOptions.SP_BSBM, registryConfig.getConfigBool(ConfigOptions.SP_BSBM));
                    }
                    catch (Exception e)
                    {
                        if (e is SecurityException || e is UnauthorizedAccessException || e is NullReferenceException || e is ProjectSettingsNotConfiguredException)
                            cfm.setConfig(ConfigOptions.SP_BSBM, false);
                    }
                    try
                    {
                        cfm.setConfig(ConfigOptions.SP_RLF, registryConfig.getConfigBool(ConfigOptions.SP_RLF));
                    }
                    catch (Exception e)
                    {
                        // SP_RLF is the only boolean option here whose fallback is true.
                        if (e is SecurityException || e is UnauthorizedAccessException || e is NullReferenceException || e is ProjectSettingsNotConfiguredException)
                            cfm.setConfig(ConfigOptions.SP_RLF, true);
                    }
                    try
                    {
                        cfm.setConfig(ConfigOptions.SecurityProtocol, registryConfig.getConfigString(ConfigOptions.SecurityProtocol));
                    }
                    catch (Exception e)
                    {
                        // The security protocol is stored as its name, with "Tls12" as the
                        // fallback.
                        if (e is SecurityException || e is UnauthorizedAccessException || e is NullReferenceException || e is ProjectSettingsNotConfiguredException)
                            cfm.setConfig(ConfigOptions.SecurityProtocol, "Tls12");
                    }

                    // Cleared only after every option has been tried, so IsUsingRegistry reads
                    // false from this store afterwards. If the block fails before this line, the
                    // flag stays as it was.
                    cfm.setConfig(ConfigOptions.UseRegistry, false);
                }
                catch (Exception e)
                {
                    // Failure to open the registry or check its defaults, for one of the four
                    // listed exception types, falls back to repairing cfm's own defaults. Other
                    // types are swallowed without that repair.
                    if (e is SecurityException || e is UnauthorizedAccessException || e is NullReferenceException || e is ProjectSettingsNotConfiguredException)
                        cfm.VerifyAndFixDatabaseState();
                }
            }
            else
            {
                // Without a registry import, cfm only has its own missing defaults filled in.
                cfm.VerifyAndFixDatabaseState();
            }
        }

        /// <summary>
        /// Method to check is UseRegisty option is true.
        /// </summary> 
        ///<param name = "cfm"></param>
        public virtual bool IsUsingRegistry(Bridebex.Config.BaseConfigManager cfm)
        {
            // An option that was never set counts as true, so a fresh store always tries a
            // registry import first. The method is virtual, so a subclass can change this
            // decision.
            try
            {
                return cfm.getConfigBool(ConfigOptions.UseRegistry);
            }
            catch (ProjectSettingsNotConfiguredException)
            {
                return true;
            }
        }

        /// <summary>
        /// Method to cancel all requests.
        /// </summary>
        public void CancelAllRequests()
        {
            // Simulate the Cancelled event to be called 
            if (this.Cancelled != null)
                Cancelled(this, null);
        }

        /// <summary>
        /// Method to request passcode from OTP.
        /// </summary>
        public void PassCodeRequest()
        {
            // The net id comes from the stored config, not from the caller. Use OtpKeyRequest to
            // supply one explicitly.
            otpGenerator.passCodeRequest(config.getConfigString(ConfigOptions.CyveLiaNetId));
        }

        /// <summary>
        /// Method to request otp key from OTP.
        /// </summary> 
        ///<param name = "passcode"></param>
        ///<param name = "netId"></param>
        public void OtpKeyRequest(string passcode, string netId)
        {
            otpGenerator.otpKeyRequest(passcode, netId);
        }

        /// <summary>
        /// Method to add url parameter to a client.
        /// </summary> 
        ///<param name = "name"></param>
        ///<param name = "value"></param>
        public void AddUrlParameter(string name, string value)
        {
            // Works as an insert-or-replace. Names are matched by case-sensitive key comparison,
            // and a null name throws ArgumentNullException.
            if (clientUrlParameters.ContainsKey(name))
            {
                clientUrlParameters[name] = value;
            }
            else
            {
                clientUrlParameters.Add(name, value);
            }
        }

        /// <summary>
        /// Method to remove url parameter from client.
        /// </summary> 
        ///<param name = "name"></param>
        public void RemoveUrlParameter(string name)
        {
            // Removing a name that is not present does nothing.
            if (clientUrlParameters.ContainsKey(name))
            {
                clientUrlParameters.Remove(name);
            }
        }

        /// <summary>
        /// Method to get format
        /// </summary> 
        public string GetFormat()
        {
            // Returns the format fixed at construction, which is also passed to the fetcher and
            // the sidebar.
            return format;
        }

        /// <summary>
        /// Method to get eventlog as string.
        /// </summary> 
        public string GetEventLogAsString()
        {
            // Returns the logger's events as one string.
            return log.getEventLogAsString();
        }

        /// <summary>
        /// Method to get event logger.
        /// </summary> 
        public Bridebex.Logging.EventLogger GetEventLogger()
        {
            // The same logger instance that the sub-clients and DataFrames write to.
            return this.log;
        }

        /// <summary>
        /// Method to get the config manager.
        /// </summary> 
        public IConfigManager getConfig()
        {
            // Returns the manager after SetUpConfig has merged any registry values into it.
            return this.config;
        }

        /// <summary>
        /// Method to execute the factlet.
        /// </summary> 
        ///<param name = "f"></param>
        public DataFrame executeFactlet(Factlet f)
        {
            // Shows the summary and logs results, and waits only if the instance's wait flag is
            // set.
            return this.executeFactlet(f, false, false);
        }

        /// <summary>
        /// Method to execute the factlet.
        /// </summary> 
        ///<param name = "f"></param>
        ///<param name = "suppressSummary"></param>
        ///<param name = "waitForResults"></param>
        public DataFrame executeFactlet(Factlet f, bool suppressSummary, bool waitForResults)
        {
            // Turns result logging on, which sends a CheckStatus request once the data is parsed.
            return this.executeFactlet(f, suppressSummary, waitForResults, true);
        }


        /// <summary>
        /// Builds one request's parameters in three layers: fixed keys, then client-wide
        /// parameters, then per-call extras. The first layer to use a key wins, so neither layer
        /// after it can replace client, taltelorVersion, taltelorBuild or factlet.
        /// </summary>
        protected Dictionary<string, string> makeUrlParameters(Factlet f, Dictionary<string, string> extraParams)
        {
            Dictionary<string, string> urlParams = new Dictionary<string, string>();
            urlParams.Add("client", client);
            urlParams.Add("taltelorVersion", GetTaltelorVersion());
            urlParams.Add("taltelorBuild", PLATFORM); //Added to identify 32 bit builds from 64 bit.           
            if (!config.getConfigBool(ConfigOptions.UseOTPCredentials))
            {
                // The user name goes into the client-wide dictionary, keyed by the enum name
                // "DataDirectUserName", so it reaches this request through the loop below. It
                // stays there for later requests even if OTP credentials are turned on afterwards.
                this.AddUrlParameter(ConfigOptions.DataDirectUserName.ToString(), config.getConfigString(ConfigOptions.DataDirectUserName));
            }
            urlParams.Add("factlet", f.factletName);

            // Client-wide parameters come before per-call extras, so an extra with the same name
            // is dropped.
            foreach (string name in clientUrlParameters.Keys)
            {
                if (!urlParams.ContainsKey(name))
                {
                    urlParams.Add(name, clientUrlParameters[name]);
                }
            }
            foreach (string name in extraParams.Keys)
            {
                if (!urlParams.ContainsKey(name))
                {
                    urlParams.Add(name, extraParams[name]);

                }
            }
            return urlParams;
        }

        /// <summary>
        /// Method to execute the factlet.
        /// </summary> 
        ///<param name = "f"></param>
        ///<param name = "suppressSummary"></param>
        ///<param name = "waitForResults"></param>
        ///<param name = "logResults"></param>
        public DataFrame executeFactlet(Factlet f, bool suppressSummary, bool waitForResults, bool logResults)
        {
            // A fresh dictionary is created on each call because executeFactlet may add
            // homecluster to it.
            return executeFactlet(f, suppressSummary, waitForResults, logResults, new Dictionary<string, string>());
        }

        /// <summary>
        /// Method to execute the factlet.
        /// </summary> 
        ///<param name = "f"></param>
        ///<param name = "suppressSummary"></param>
        ///<param name = "waitForResults"></param>
        ///<param name = "logResults"></param>
        public DataFrame executeFactlet(Factlet f, bool suppressSummary, bool waitForResults, bool logResults, Dictionary<string, string> extraUrlParams)
        {
            // A DeveloperCluster greater than 0 is sent both as a URL parameter and as a factlet
            // parameter. Add throws ArgumentException if the caller's dictionary already holds
            // homecluster, and the caller's dictionary is changed in place.
            int cluster = config.getConfigInt(ConfigOptions.DeveloperCluster);
            if (cluster > 0)
            {
                extraUrlParams.Add("homecluster", cluster.ToString());
                f.addStringParameter("homecluster", cluster.ToString());
            }
            // The production endpoint is the default. The beta check and then the test check can
            // each replace it, so with both set the staging endpoint is used. A warning is written
            // unless the summary is suppressed.
            string fullUrl = "https://datadirect.vendor.example/services/FastFetch?";
            if (config.getConfigBool(ConfigOptions.UseBeta))
            {
                fullUrl = "https://datadirect-beta.vendor.example/services/FastFetch?";
                if (!suppressSummary)
                    GetEventLogger().addToOutputBuffer("Warning: Using OnDemand beta service\n");
            }
            if (config.getConfigBool(ConfigOptions.UseTest))
            {
                fullUrl = "https://datadirect-staging.vendor.example/services/FastFetch?";
                if (!suppressSummary)
                    GetEventLogger().addToOutputBuffer("Warning: Using OnDemand staging service\n");
            }

            // The fetcher is shared by every call, so its parameters are replaced on each request
            // before the fetch begins.
            fetcher.setUrlParameters(makeUrlParameters(f, extraUrlParams), fullUrl);
            // The frame is created before Fetch so the fetcher has a target to fill.
            DataFrame stats = f.getDataFrame(log, matlabFormat, suppressSummary, config, this);
            f.Fetch(fetcher, stats);
            // Polls every 20 ms while either the caller or the instance asks to wait. This loop
            // has no time limit.
            while (((waitForResults) || (waitUntilDoneWhenExecuting)) && !(stats.fullyParsed))
            {
                Thread.Sleep(20);
            }
            // A separate thread marks the frame done once parsing ends (after reporting the
            // result when logResults is on), so a non-blocking caller can poll isDone.
            Thread finalizeThread = new Thread(logResults ? RunLoggingFactlet : (ParameterizedThreadStart)FinalizeDataFrame);
            // The frame is returned right away when not waiting, and the started thread sets
            // isDone later.
            finalizeThread.Start(stats);
            return stats;
        }

        private void FinalizeDataFrame(object statsObj)
        {
            // Polls every 10 ms until parsing ends, then sets isDone so a non-blocking caller can
            // see completion.
            DataFrame stats = (DataFrame)statsObj;
            while (!stats.fullyParsed)
            {
                Thread.Sleep(10);
            }
            stats.isDone = true;
        }

        private void RunLoggingFactlet(object statsObj)
        {
            // Runs on its own thread after a request that had logResults on. It reports the shape
            // of the parsed result back to the service.
            log.addEvent("Running logging factlet");

            DataFrame stats = (DataFrame)statsObj;
            while (!stats.fullyParsed)
            {
                Thread.Sleep(10);
            }
            DataFrameSummaryBuilder sb = stats.getSummaryBuilder();
            // A frame without a summary builder is marked done without sending anything.
            if (sb == null)
            {
                stats.isDone = true;
                return;
            }
            // The counts are sent under the keys exactly as spelled here: NumerOfDates,
            // NumberOfIds and NumerOfItems. Items is the column names joined with commas, for
            // example "PRICE,VOLUME".
            Factlet f = new Factlet("CheckStatus");
            Dictionary<string, string> extraUrlProperties = new Dictionary<string, string>();
            extraUrlProperties.Add("NumerOfDates", sb.numDates().ToString());
            extraUrlProperties.Add("NumberOfIds", sb.numIds().ToString());
            extraUrlProperties.Add("NumerOfItems", sb.getColumns().Length.ToString());
            extraUrlProperties.Add("Items", Util.StringArrayJoin(sb.getColumns(), ","));

            log.addEvent("Sending logging factlet");
            // The follow-up suppresses the summary, waits for its own results and turns logging
            // off, so it starts no further CheckStatus request. This thread blocks until the reply
            // is parsed.
            executeFactlet(f, true, true, false, extraUrlProperties);
            log.addEvent("Logging factlet done");

            // isDone on the original frame is set only after the CheckStatus round trip, so a
            // caller polling isDone also waits for that request.
            stats.isDone = true;
        }

        private Factlet quickFactletBuild(string factlet, string ids)
        {
            // Passes ids with addIdsIfEmpty true, and an empty items string with addItemsIfEmpty
            // false and no extra arguments.
            return quickFactletBuild(factlet, ids, true, "", false, new object[] { });
        }

        private Factlet quickFactletBuild(string factlet, string ids, string items, Object[] otherArgs)
        {
            // Passes both flags as true, so ids and items are both passed on even when empty.
            return quickFactletBuild(factlet, ids, true, items, true, otherArgs);
        }

        /// <summary>
        /// ids and items are added first, then otherArgs as name/value pairs. A method that later
        /// calls addStringParameterIfNotCurrentlyPresent therefore sees any pair the caller
        /// supplied.
        /// </summary>
        private Factlet quickFactletBuild(string factlet, string ids, bool addIdsIfEmpty, string items, bool addItemsIfEmpty, Object[] otherArgs)
        {
            Factlet f = new Factlet(factlet);
            f.addStringParameter("ids", ids, addIdsIfEmpty);
            f.addStringParameter("items", items, addItemsIfEmpty);

            addStringArrayParameters(f, this.ObjectToStringArray(otherArgs));

            return f;
        }

        /// <summary>
        /// Converts each object with ToString and then applies the name/value pairing.
        /// </summary>
        public void addStringArrayParameters(DataRequest dr, Object[] otherArgs)
        {
            addStringArrayParameters(dr, ObjectToStringArray(otherArgs));
        }

        public void addStringArrayParameters(DataRequest f, string[] otherArgs)
        {
            // A null argument list adds nothing.
            if (otherArgs == null)
            {
                return;
            }
            // An odd count means the last name has no value. For example { "a", "1", "b" } throws,
            // with "b" named in the message.
            if (otherArgs.Length % 2 != 0)
            {
                throw new Exception("Error building factlet - Arguments expected in name value pairs. Argument named " + otherArgs[otherArgs.Length - 1] + " does not have a value.");
            }
            // Even positions are names and odd positions are their values. For example {
            // "currency", "USD", "freq", "M" } adds currency=USD and freq=M.
            for (int i = 0; i < otherArgs.Length; i += 2)
            {
                f.addStringParameter(otherArgs[i], otherArgs[i + 1]);
            }
        }

        protected string[] ObjectToStringArray(Object[] ar)
        {
            // A null array becomes an empty one, so the pairing step adds nothing. A null element
            // makes ToString throw NullReferenceException.
            if (ar == null)
                return new string[] { };
            string[] resultArray = new string[ar.Length];
            for (int i = 0; i < ar.Length; i++)
            {
                resultArray[i] = ar[i].ToString();
            }
            return resultArray;
        }

        /// <summary>
        /// Method to execute CorporateActionsDividends factlet.
        /// </summary> 
        ///<param name = "ids"></param>
        ///<param name = "startDate"></param>
        ///<param name = "endDate"></param>
        public DataFrame CorporateActionsDividends(string ids, string startDate, string endDate)
        {
            // null otherArgs adds no extra parameters.
            return this.CorporateActionsDividends(ids, startDate, endDate, null);
        }

        /// <summary>
        /// Method to execute CorporateActionsDividends factlet.
        /// </summary> 
        ///<param name = "ids"></param>
        ///<param name = "startDate"></param>
        ///<param name = "endDate"></param>
        ///<param name = "otherArgs"></param>
        public DataFrame CorporateActionsDividends(string ids, string startDate, string endDate, object[] otherArgs)
        {
            // ids are passed with the add-if-empty flag set and items as an empty string with it
            // cleared. The dates are sent as start and end.
            Factlet f = quickFactletBuild("CorporateActionsDividends", ids, true, "", false, otherArgs);
            f.addStringParameter("start", startDate);
            f.addStringParameter("end", endDate);
            return executeFactlet(f);
        }

        /// <summary>
        /// Method to execute CorporateActionsSplits factlet.
        /// </summary> 
        ///<param name = "ids"></param>
        ///<param name = "startDate"></param>
        ///<param name = "endDate"></param>
        public DataFrame CorporateActionsSplits(string ids, string startDate, string endDate)
        {
            // null otherArgs adds no extra parameters.
            return this.CorporateActionsSplits(ids, startDate, endDate, null);
        }

        /// <summary>
        /// Method to execute CorporateActionsSplits factlet.
        /// </summary> 
        ///<param name = "ids"></param>
        ///<param name = "startDate"></param>
        ///<param name = "endDate"></param>
        ///<param name = "otherArgs"></param>
        public DataFrame CorporateActionsSplits(string ids, string startDate, string endDate, object[] otherArgs)
        {
            // Same parameter layout as the dividends request, under the factlet name
            // CorporateActionsSplits.
            Factlet f = quickFactletBuild("CorporateActionsSplits", ids, true, "", false, otherArgs);
            f.addStringParameter("start", startDate);
            f.addStringParameter("end", endDate);
            return executeFactlet(f);
        }

        /// <summary>
        /// Method to execute EstimatesOnDemand factlet.
        /// </summary> 
        ///<param name = "ids"></param>
        ///<param name = "items"></param>
        ///<param name = "report"></param>
        ///<param name = "startDate"></param>
        public DataFrame EstimatesOnDemand(string ids, string items, string report, string startDate)
        {
            // null otherArgs adds no extra parameters.
            return this.EstimatesOnDemand(ids, items, report, startDate, null);
        }

        /// <summary>
        /// Method to execute EstimatesOnDemand factlet.
        /// </summary> 
        ///<param name = "ids"></param>
        ///<param name = "items"></param>
        ///<param name = "report"></param>
        ///<param name = "startDate"></param>
        ///<param name = "otherArgs"></param>
        public DataFrame EstimatesOnDemand(string ids, string items, string report, string startDate, object[] otherArgs)
        {
            // ids and items both carry the add-if-empty flag. The start date is sent under the
            // name start_Date.
            Factlet f = quickFactletBuild("EstimatesOnDemand", ids, items, otherArgs);
            f.addStringParameter("report", report);
            f.addStringParameter("start_Date", startDate);
            return executeFactlet(f);
        }

        /// <summary>
        /// Method to execute ExtractAlphaTestingSnapshot factlet.
        /// </summary> 
        ///<param name = "useStat"></param>
        ///<param name = "headers"></param>
        ///<param name = "model"></param>
        ///<param name = "report"></param>
        ///<param name = "items"></param>
        ///<param name = "security"></param>
        ///<param name = "date"></param>
        ///<param name = "resultType"></param>
        ///<param name = "sortOrder"></param>
        ///<param name = "sortCol"></param>
        ///<param name = "reportSettingName"></param>
        public DataFrame ExtractAlphaTestingSnapshot(string useStat, string headers, string model, string report, string items, string security, string date, string resultType, string sortOrder, string sortCol, string reportSettingName)
        {
            // All eleven values are added directly, each under its parameter's name. This method
            // takes no otherArgs.
            Factlet f = new Factlet("ExtractAlphaTestingsnapshot");
            f.addStringParameter("useStat", useStat);
            f.addStringParameter("headers", headers);
            f.addStringParameter("model", model);
            f.addStringParameter("report", report);
            f.addStringParameter("items", items);
            f.addStringParameter("security", security);
            f.addStringParameter("date", date);
            f.addStringParameter("resultType", resultType);
            f.addStringParameter("sortOrder", sortOrder);
            f.addStringParameter("sortCol", sortCol);
            f.addStringParameter("reportSettingName", reportSettingName);
            return executeFactlet(f);
        }

        /// <summary>
        /// Method to execute ExtractBenchmarkDeatil factlet.
        /// </summary> 
        ///<param name = "ids"></param>
        ///<param name = "items"></param>
        ///<param name = "dates"></param>
        public DataFrame ExtractBenchmarkDetail(string ids, string items, string dates)
        {
            // null otherArgs adds no extra parameters.
            return this.ExtractBenchmarkDetail(ids, items, dates, null);
        }


        /// <summary>
        /// Method to execute ExtractBenchmarkDeatil factlet.
        /// </summary> 
        ///<param name = "ids"></param>
        ///<param name = "items"></param>
        ///<param name = "dates"></param>
        ///<param name = "otherArgs"></param>
        public DataFrame ExtractBenchmarkDetail(string ids, string items, string dates, object[] otherArgs)
        {
            // Unlike the four-argument helper, this passes items with the add-if-empty flag
            // cleared.
            Factlet f = quickFactletBuild("ExtractBenchmarkDetail", ids, true, items, false, otherArgs);
            f.addStringParameter("dates", dates);
            return executeFactlet(f);
        }

        /// <summary>
        /// Method to execute ExtractCustomFormulaHistory factlet.
        /// </summary> 
        ///<param name = "ids"></param>
        ///<param name = "items"></param>
        public DataFrame ExtractCustomFormulaHistory(string ids, string items)
        {
            // null otherArgs adds no extra parameters.
            return this.ExtractCustomFormulaHistory(ids, items, null);
        }

        /// <summary>
        /// Method to execute ExtractCustomFormulaHistory factlet.
        /// </summary> 
        ///<param name = "ids"></param>
        ///<param name = "items"></param>
        ///<param name = "otherArgs"></param>
        public DataFrame ExtractCustomFormulaHistory(string ids, string items, object[] otherArgs)
        {
            // Sends ids, items and any extra pairs, with no other fixed parameters.
            Factlet f = quickFactletBuild("ExtractCustomFormulaHistory", ids, items, otherArgs);
            return executeFactlet(f);
        }

        /// <summary>
        /// Method to execute ExtractDataSnapshot factlet.
        /// </summary> 
        ///<param name = "ids"></param>
        ///<param name = "items"></param>
        ///<param name = "dates"></param>
        public DataFrame ExtractDataSnapshot(string ids, string items, string dates)
        {
            // null otherArgs adds no extra parameters.
            return this.ExtractDataSnapshot(ids, items, dates, null);
        }

        /// <summary>
        /// Method to execute ExtractDataSnapshot factlet.
        /// </summary> 
        ///<param name = "ids"></param>
        ///<param name = "items"></param>
        ///<param name = "dates"></param>
        ///<param name = "otherArgs"></param>
        public DataFrame ExtractDataSnapshot(string ids, string items, string dates, object[] otherArgs)
        {
            // The dates argument is sent under the name backtestdate.
            Factlet f = quickFactletBuild("ExtractDataSnapshot", ids, items, otherArgs);
            f.addStringParameter("backtestdate", dates);
            // Because otherArgs were added first, a caller's own "new" pair is kept. Otherwise
            // "new" is set to "Y".
            f.addStringParameterIfNotCurrentlyPresent("new", "Y");
            return executeFactlet(f);
        }

        /// <summary>
        /// Method to execute ExtractEconData factlet.
        /// </summary> 
        ///<param name = "ids"></param>
        ///<param name = "items"></param>
        public DataFrame ExtractEconData(string ids, string items)
        {
            // null otherArgs adds no extra parameters.
            return this.ExtractEconData(ids, items, null);
        }

        /// <summary>
        /// Method to execute ExtractEconData factlet.
        /// </summary> 
        ///<param name = "ids"></param>
        ///<param name = "items"></param>
        ///<param name = "otherArgs"></param>
        public DataFrame ExtractEconData(string ids, string items, object[] otherArgs)
        {
            // Sends ids, items and any extra pairs only.
            Factlet f = quickFactletBuild("ExtractEconData", ids, items, otherArgs);
            return executeFactlet(f);
        }

        /// <summary>
        /// Method to execute ExtractFormulaHistory factlet.
        /// </summary> 
        ///<param name = "ids"></param>
        ///<param name = "items"></param>
        ///<param name = "dates"></param>
        public DataFrame ExtractFormulaHistory(string ids, string items, string dates)
        {
            // null otherArgs adds no extra parameters.
            return this.ExtractFormulaHistory(ids, items, dates, null);
        }

        /// <summary>
        /// Method to execute ExtractFormulaHistory factlet.
        /// </summary> 
        ///<param name = "ids"></param>
        ///<param name = "items"></param>
        ///<param name = "dates"></param>
        ///<param name = "otherArgs"></param>
        public DataFrame ExtractFormulaHistory(string ids, string items, string dates, object[] otherArgs)
        {
            // The converted string[] is passed as object[] and converted again, which leaves the
            // strings as they were. A null otherArgs becomes an empty array.
            Factlet f = quickFactletBuild("ExtractFormulaHistory", ids, items, ObjectToStringArray(otherArgs));
            f.addStringParameter("dates", dates);

            return executeFactlet(f);
        }

        /// <summary>
        /// Method to execute ExtractOFDBItem factlet.
        /// </summary> 
        ///<param name = "ofdb"></param>
        ///<param name = "ids"></param>
        ///<param name = "items"></param>
        ///<param name = "dates"></param>
        public DataFrame ExtractOFDBItem(string ofdb, string ids, string items, string dates)
        {
            // null otherArgs adds no extra parameters.
            return this.ExtractOFDBItem(ofdb, ids, items, dates, null);
        }

        /// <summary>
        /// Method to execute ExtractOFDBItem factlet.
        /// </summary> 
        ///<param name = "ofdb"></param>
        ///<param name = "ids"></param>
        ///<param name = "items"></param>
        ///<param name = "dates"></param>
        ///<param name = "otherArgs"></param>
        public DataFrame ExtractOFDBItem(string ofdb, string ids, string items, string dates, object[] otherArgs)
        {
            // The extra pairs are added first, then ofdb and dates. "new" defaults to "Y" only if
            // the caller did not supply it.
            Factlet f = quickFactletBuild("ExtractOFDBItem", ids, items, otherArgs);
            f.addStringParameter("ofdb", ofdb);
            f.addStringParameter("dates", dates);
            f.addStringParameterIfNotCurrentlyPresent("new", "Y");

            return executeFactlet(f);
        }

        /// <summary>
        /// Method to execute ExtractOFDBUniverse factlet.
        /// </summary> 
        ///<param name = "ofdb"></param>
        public DataFrame ExtractOFDBUniverse(string ofdb)
        {
            // Passes null for otherArgs, so only ofdb is added.
            return this.ExtractOFDBUniverse(ofdb, null);
        }

        /// <summary>
        /// Method to execute ExtractOFDBUniverse factlet.
        /// </summary> 
        ///<param name = "ofdb"></param>
        ///<param name = "otherArgs"></param>
        public DataFrame ExtractOFDBUniverse(string ofdb, object[] otherArgs = null)
        {
            // ids and items are both empty with their add-if-empty flags cleared, so the request
            // carries ofdb and any extra pairs.
            Factlet f = quickFactletBuild("ExtractOFDBUniverse", "", false, "", false, otherArgs);
            f.addStringParameter("ofdb", ofdb);

            return executeFactlet(f);
        }

        /// <summary>
        /// Method to execute ExtractOptionsSnapshot factlet.
        /// </summary> 
        ///<param name = "items"></param>
        ///<param name = "date"></param>
        ///<param name = "cond1"></param>
        ///<param name = "compval1"></param>
        ///<param name = "cond2"></param>
        ///<param name = "compval2"></param>
        ///<param name = "cond3"></param>
        ///<param name = "compval3"></param>
        public DataFrame ExtractOptionsSnapshot(string items, string date, string cond1, string compval1, string cond2, string compval2, string cond3, string compval3)
        {
            // null otherArgs adds no extra parameters.
            return this.ExtractOptionsSnapshot(items, date, cond1, compval1, cond2, compval2, cond3, compval3, null);
        }

        /// <summary>
        /// Method to execute ExtractOptionsSnapshot factlet.
        /// </summary> 
        ///<param name = "items"></param>
        ///<param name = "date"></param>
        ///<param name = "cond1"></param>
        ///<param name = "compval1"></param>
        ///<param name = "cond2"></param>
        ///<param name = "compval2"></param>
        ///<param name = "cond3"></param>
        ///<param name = "compval3"></param>
        ///<param name = "otherArgs"></param>
        public DataFrame ExtractOptionsSnapshot(string items, string date, string cond1, string compval1, string cond2, string compval2, string cond3, string compval3, object[] otherArgs = null)
        {
            // Unlike the quickFactletBuild-based methods, the fixed parameters here are added
            // before the extra pairs.
            Factlet f = new Factlet("ExtractOptionsSnapshot");
            f.addStringParameter("items", items);
            f.addStringParameter("date", date);
            f.addStringParameter("cond1", cond1);
            f.addStringParameter("compval1", compval1);
            f.addStringParameter("cond2", cond2);
            f.addStringParameter("compval2", compval2);
            f.addStringParameter("cond3", cond3);
            f.addStringParameter("compval3", compval3);
            // Uses the object[] overload, so null becomes an empty array and adds nothing.
            addStringArrayParameters(f, otherArgs);

            return executeFactlet(f);
        }

        /// <summary>
        /// Method to execute ExtractScreenUniverse factlet.
        /// </summary> 
        ///<param name = "screen"></param>
        public DataFrame ExtractScreenUniverse(string screen)
        {
            // null otherArgs adds no extra parameters.
            return this.ExtractScreenUniverse(screen, null);
        }

        /// <summary>
        /// Method to execute ExtractScreenUniverse factlet.
        /// </summary> 
        ///<param name = "screen"></param>
        ///<param name = "otherArgs"></param>
        public DataFrame ExtractScreenUniverse(string screen, object[] otherArgs = null)
        {
            // Sends the screen name and any extra pairs added after it.
            Factlet f = new Factlet("ExtractScreenUniverse");
            f.addStringParameter("screen", screen);
            addStringArrayParameters(f, otherArgs);

            return executeFactlet(f);
        }

        /// <summary>
        /// Method to execute ExtractSPARData factlet.
        /// </summary> 
        ///<param name = "ids"></param>
        ///<param name = "items"></param>
        ///<param name = "dates"></param>
        public DataFrame ExtractSPARData(string ids, string items, string dates)
        {
            // null otherArgs adds no extra parameters.
            return this.ExtractSPARData(ids, items, dates, null);
        }

        /// <summary>
        /// Method to execute ExtractSPARData factlet.
        /// </summary> 
        ///<param name = "ids"></param>
        ///<param name = "items"></param>
        ///<param name = "dates"></param>
        ///<param name = "otherArgs"></param>
        public DataFrame ExtractSPARData(string ids, string items, string dates, object[] otherArgs = null)
        {
            // ids and items carry the add-if-empty flag. The dates are added after the extra
            // pairs.
            Factlet f = quickFactletBuild("ExtractSPARData", ids, items, otherArgs);
            f.addStringParameter("dates", dates);

            return executeFactlet(f);
        }

        /// <summary>
        /// Method to execute ExtractVectorFormula factlet.
        /// </summary> 
        ///<param name = "ids"></param>
        ///<param name = "items"></param>
        public DataFrame ExtractVectorFormula(string ids, string items)
        {
            // null otherArgs adds no extra parameters.
            return this.ExtractVectorFormula(ids, items, null);
        }

        /// <summary>
        /// Method to execute ExtractVectorFormula factlet.
        /// </summary> 
        ///<param name = "ids"></param>
        ///<param name = "items"></param>
        ///<param name = "otherArgs"></param>
        public DataFrame ExtractVectorFormula(string ids, string items, object[] otherArgs = null)
        {
            // "new" defaults to "Y" unless the caller's extra pairs already include it.
            Factlet f = quickFactletBuild("ExtractVectorFormula", ids, items, otherArgs);
            f.addStringParameterIfNotCurrentlyPresent("new", "Y");

            return executeFactlet(f);
        }

        /// <summary>
        /// Method to execute FXRate factlet.
        /// </summary> 
        ///<param name = "targetCurr"></param>
        ///<param name = "sourceCurr"></param>
        public DataFrame FXRate(string targetCurr, string sourceCurr)
        {
            // null otherArgs adds no extra parameters.
            return this.FXRate(targetCurr, sourceCurr, null);
        }

        /// <summary>
        /// Method to execute FXRate factlet.
        /// </summary> 
        ///<param name = "targetCurr"></param>
        ///<param name = "sourceCurr"></param>
        ///<param name = "otherArgs"></param>
        public DataFrame FXRate(string targetCurr, string sourceCurr, object[] otherArgs = null)
        {
            // Both currencies are added before the extra pairs.
            Factlet f = new Factlet("FXRate");
            f.addStringParameter("targetCurr", targetCurr);
            f.addStringParameter("sourceCurr", sourceCurr);

            addStringArrayParameters(f, otherArgs);

            return executeFactlet(f);
        }

        /// <summary>
        /// Method to execute LSD_Ownership factlet.
        /// </summary> 
        ///<param name = "ids"></param>
        ///<param name = "items"></param>
        public DataFrame LSD_Ownership(string ids, string items)
        {
            // null otherArgs adds no extra parameters.
            return this.LSD_Ownership(ids, items, null);
        }

        /// <summary>
        /// Method to execute LSD_Ownership factlet.
        /// </summary> 
        ///<param name = "ids"></param>
        ///<param name = "items"></param>
        ///<param name = "otherArgs"></param>
        public DataFrame LSD_Ownership(string ids, string items, object[] otherArgs = null)
        {
            // ids and items are added with the plain addStringParameter call, without the
            // add-if-empty flags that quickFactletBuild passes.
            Factlet f = new Factlet("LSD_Ownership");
            f.addStringParameter("ids", ids);
            f.addStringParameter("items", items);

            addStringArrayParameters(f, otherArgs);

            return executeFactlet(f);
        }

        /// <summary>
        /// Method to execute the sidebar.
        /// </summary> 
        ///<param name = "path"></param>
        public string RunStatBar(string path)
        {
            // Opens the sidebar with this instance's log, format and config, and returns the
            // string that SideBarInstance.OpenSideBar gives back.
            return SideBarInstance.OpenSideBar(this.log, this.format, this.config);
        }
    }
}
