/*
 * Stand-in for the speech service's configuration service, which can't be had here: the real one is hosted in IIS and
 * keeps the settings in SQL Server. This one listens on 127.0.0.1 at a port from a setting and keeps the settings in a
 * JSON file. It checks what it is sent with the editor's own validator, hands out passwords as placeholders (a
 * placeholder sent back keeps the password), tests database and mail server settings by opening a TCP connection to
 * the server and port given (the steps that need SQL Server are skipped), accepts a service settings change only
 * where the enterprise root folder holds the service's identification file, and answers 401 to wrong credentials
 * (HTTP basic authentication, where it was given a user). An online dictation account is taken as given: the online
 * service that would sign it in isn't rebuilt.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using SpeechService.Common.Communication.Responses;
using SpeechService.Common.Enums;
using SpeechService.Common.Settings;
using SpeechService.Common.Settings.Extensions;
using SpeechService.Common.Settings.Validation;

namespace SEEConfigServiceForIIS
{
    public class ConfigurationServiceStandIn : IDisposable
    {
        public const string PortSettingName = "ConfigurationServiceStandInPort";
        public const string FileSettingName = "ConfigurationServiceStandInFile";
        public const string UserNameSettingName = "ConfigurationServiceStandInUserName";
        public const string PasswordSettingName = "ConfigurationServiceStandInPassword";
        private const int ConnectTimeoutMilliseconds = 5000;

        private readonly HttpListener listener = new HttpListener();
        private readonly string settingsFilePath;
        private readonly string expectedAuthorization;

        /// <summary>
        /// The stand-in that the program's settings describe (port, JSON file, user and password), null where they
        /// name no port.
        /// </summary>
        public static ConfigurationServiceStandIn FromSettings()
        {
            int port;
            if (!int.TryParse(ConfigurationManager.AppSettings[PortSettingName], out port))
                return null;
            return new ConfigurationServiceStandIn(port, ConfigurationManager.AppSettings[FileSettingName] ?? "SpeechServiceConfiguration.json",
                ConfigurationManager.AppSettings[UserNameSettingName], ConfigurationManager.AppSettings[PasswordSettingName]);
        }

        public ConfigurationServiceStandIn(int port, string settingsFilePath, string userName = null, string password = null)
        {
            Address = new Uri("http://" + IPAddress.Loopback + ":" + port + "/");
            listener.Prefixes.Add(Address.ToString());
            this.settingsFilePath = settingsFilePath;
            if (!string.IsNullOrEmpty(userName))
                expectedAuthorization = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(userName + ":" + password));
        }

        public Uri Address { get; private set; }

        public void Start()
        {
            listener.Start();
            Task.Run(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try
                    {
                        context = listener.GetContext();
                    }
                    catch (Exception exception) when (exception is HttpListenerException || exception is ObjectDisposedException || exception is InvalidOperationException)
                    {
                        return;
                    }
                    Handle(context);
                }
            });
        }

        public void Dispose()
        {
            listener.Close();
        }

        private void Handle(HttpListenerContext context)
        {
            int status = 200;
            object answer;
            try
            {
                if (expectedAuthorization != null && context.Request.Headers["Authorization"] != expectedAuthorization)
                {
                    context.Response.AddHeader("WWW-Authenticate", "Basic realm=\"SpeechService\"");
                    throw new ServiceError(401, SpeechServiceCommonConfigurationErrorCodes.UNKNOWN_ERROR, "Unauthorized");
                }

                string body;
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    body = reader.ReadToEnd();
                answer = Answer(context.Request.Url.AbsolutePath.Trim('/'), body);
            }
            catch (ServiceError error)
            {
                status = error.Status;
                answer = error.Response;
            }
            catch (JsonException exception)
            {
                status = 400;
                answer = new SpeechServiceErrorResponse { ConfigurationErrorCode = SpeechServiceCommonConfigurationErrorCodes.REQUEST_PAYLOAD_DESERIALIZE_FAILED, ErrorMessage = exception.Message };
            }
            catch (Exception exception)
            {
                status = 500;
                answer = new SpeechServiceErrorResponse { ConfigurationErrorCode = SpeechServiceCommonConfigurationErrorCodes.UNEXPECTED_ERROR, ErrorMessage = exception.Message };
            }

            var errorResponse = answer as SpeechServiceErrorResponse;
            if (errorResponse != null)
                errorResponse.ErrorCode = status;
            try
            {
                byte[] bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(answer));
                context.Response.StatusCode = status;
                context.Response.ContentType = "application/json; charset=utf-8";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
            catch (Exception exception) when (exception is HttpListenerException || exception is IOException)
            {
                // the client went away
            }
        }

        private object Answer(string path, string body)
        {
            if (path == "configuration")
                return ForClient(Load());
            if (string.IsNullOrWhiteSpace(body))
                throw new ServiceError(400, SpeechServiceCommonConfigurationErrorCodes.REQUEST_PAYLOAD_IS_NULL, "The request holds no settings.");

            switch (path)
            {
                case "service/save":
                    return Store<ServiceSettings>(body, ConfigurationSetting.ServiceSettings, (configuration, settings) =>
                    {
                        // the service names its identification file; the editor writes it into the folder it checked
                        settings.SEERootSettings.IdentificationFileName = configuration.ServiceSettings.SEERootSettings.IdentificationFileName;
                        if (!File.Exists(Path.Combine(settings.SEERootSettings.SEERootPath, settings.SEERootSettings.IdentificationFileName)))
                            throw new ServiceError(400, SpeechServiceCommonConfigurationErrorCodes.SERVICE_SETTINGS_INVALID_OR_NOT_ACCESSABLE_SEEROOT, "The identification file is not in " + settings.SEERootSettings.SEERootPath);
                        configuration.ServiceSettings = settings;
                        return ForClient(configuration).ServiceSettings;
                    });
                case "database/save":
                    return Store<DatabaseConnectionSettings>(body, ConfigurationSetting.DatabaseConnection, (configuration, settings) =>
                    {
                        configuration.DatabaseConnectionSettings = settings;
                        return ForClient(configuration).DatabaseConnectionSettings;
                    });
                case "database/test":
                    var database = Deserialize<DatabaseConnectionSettings>(body);
                    database.Password = Kept(database.Password, Load().DatabaseConnectionSettings.Password);
                    return Test(ConfigurationSetting.DatabaseConnection, database, database.ServerName, database.Port, ValidationStep.DatabaseConnectionCanConnectToDatabaseServer,
                        ValidationStep.DatabaseConnectionCanConnectToOrCreateDatabase, ValidationStep.DatabaseConnectionVersionTableExistsAndHasContent,
                        ValidationStep.DatabaseConnectionVersionTableContainsCompatibleVersion, ValidationStep.DatabaseConnectionDictationTableValid,
                        ValidationStep.DatabaseConnectionSettingTableInsertUpdateTest);
                case "smtp/save":
                    return Store<SMTPServerSettings>(body, ConfigurationSetting.SMTPServer, (configuration, settings) =>
                    {
                        configuration.SMTPServerSettings = settings;
                        return ForClient(configuration).SMTPServerSettings;
                    });
                case "smtp/test":
                    var smtp = Deserialize<SMTPServerSettings>(body);
                    smtp.Password = Kept(smtp.Password, Load().SMTPServerSettings.Password);
                    return Test(ConfigurationSetting.SMTPServer, smtp, smtp.ServerAddress, smtp.Port, ValidationStep.SMTPServerLoginTest);
                case "adminemail/add":
                    return Store<AdminEmailRecipient>(body, ConfigurationSetting.AdminEmailAddresses, (configuration, recipient) =>
                    {
                        configuration.AdminEmailRecipients.RemoveAll(known => string.Equals(known.Address, recipient.Address, StringComparison.OrdinalIgnoreCase));
                        configuration.AdminEmailRecipients.Add(recipient);
                        return recipient;
                    });
                case "speechlive/connect":
                    return Store<SpeechLiveAccount>(body, ConfigurationSetting.SpeechLiveAccount, (configuration, account) =>
                    {
                        account.Password = null;
                        configuration.AccountSettings.SpeechLiveAccounts.RemoveAll(known => known.ID == account.ID);
                        configuration.AccountSettings.SpeechLiveAccounts.Add(account);
                        return account;
                    });
                case "speechlive/disconnect":
                    var disconnected = Deserialize<SpeechLiveAccount>(body);
                    return Change(configuration =>
                    {
                        configuration.AccountSettings.SpeechLiveAccounts.RemoveAll(known => known.ID == disconnected.ID);
                        return new object();
                    });
                default:
                    throw new ServiceError(404, SpeechServiceCommonConfigurationErrorCodes.UNKNOWN_ERROR, "No such request: " + path);
            }
        }

        /// <summary>
        /// Checks the settings sent and keeps them as store says (a password sent as the placeholder stays as kept).
        /// </summary>
        private object Store<T>(string body, ConfigurationSetting setting, Func<SpeechServiceConfiguration, T, object> store)
        {
            T settings = Deserialize<T>(body);
            return Change(configuration =>
            {
                var database = settings as DatabaseConnectionSettings;
                if (database != null)
                    database.Password = Kept(database.Password, configuration.DatabaseConnectionSettings.Password);
                var smtp = settings as SMTPServerSettings;
                if (smtp != null)
                    smtp.Password = Kept(smtp.Password, configuration.SMTPServerSettings.Password);

                ValidationResult validationResult = ConfigurationSettingValidator.I.Validate(setting, settings);
                if (!validationResult.IsSuccesful)
                    throw new ServiceError(400, SpeechServiceCommonConfigurationErrorCodes.VALIDATION_ERROR, "The settings are not valid.", validationResult);
                return store(configuration, settings);
            });
        }

        /// <summary>
        /// The checks of the settings, then whether their server answers at its port, then the further steps that
        /// this stand-in can't take.
        /// </summary>
        private static ValidationResult Test<T>(ConfigurationSetting setting, T settings, string server, int port, ValidationStep connectStep, params ValidationStep[] skippedSteps)
        {
            ValidationResult result = ConfigurationSettingValidator.I.Validate(setting, settings);
            if (result.IsSuccesful)
                result.Check(connectStep, CanConnect(server, port));
            else
                result.Add(connectStep, ValidationStepResult.Skipped);
            foreach (ValidationStep step in skippedSteps)
                result.Add(step, ValidationStepResult.Skipped);
            return result;
        }

        private static bool CanConnect(string server, int port)
        {
            try
            {
                using (var client = new TcpClient())
                    return client.ConnectAsync(server, port).Wait(ConnectTimeoutMilliseconds) && client.Connected;
            }
            catch (Exception exception) when (exception is AggregateException || exception is SocketException)
            {
                return false;
            }
        }

        private static T Deserialize<T>(string body)
        {
            T settings = JsonConvert.DeserializeObject<T>(body);
            if (settings == null)
                throw new ServiceError(400, SpeechServiceCommonConfigurationErrorCodes.REQUEST_PAYLOAD_IS_NULL, "The request holds no settings.");
            return settings;
        }

        /// <summary>
        /// The password to keep: the stored one when the one sent is the placeholder, else the one sent.
        /// </summary>
        private static string Kept(string sent, string stored)
        {
            return sent == SpeechServiceConfiguration.PasswordPlaceholder ? stored : sent;
        }

        /// <summary>
        /// The configuration as the editor gets it: a placeholder for each password kept.
        /// </summary>
        private static SpeechServiceConfiguration ForClient(SpeechServiceConfiguration configuration)
        {
            SpeechServiceConfiguration copy = configuration.CreateCopy();
            copy.DatabaseConnectionSettings.Password = Placeholder(copy.DatabaseConnectionSettings.Password);
            copy.SMTPServerSettings.Password = Placeholder(copy.SMTPServerSettings.Password);
            return copy;
        }

        private static string Placeholder(string password)
        {
            return string.IsNullOrEmpty(password) ? "" : SpeechServiceConfiguration.PasswordPlaceholder;
        }

        /// <summary>
        /// Reads the settings file, lets change alter the settings and writes them back.
        /// </summary>
        private object Change(Func<SpeechServiceConfiguration, object> change)
        {
            lock (listener)
            {
                SpeechServiceConfiguration configuration = Load();
                object answer = change(configuration);
                File.WriteAllText(settingsFilePath, JsonConvert.SerializeObject(configuration, Formatting.Indented));
                return answer;
            }
        }

        private SpeechServiceConfiguration Load()
        {
            lock (listener)
            {
                if (File.Exists(settingsFilePath))
                    return JsonConvert.DeserializeObject<SpeechServiceConfiguration>(File.ReadAllText(settingsFilePath));

                var configuration = new SpeechServiceConfiguration { AppPoolIdentityAccount = Environment.UserDomainName + "\\" + Environment.UserName };
                configuration.ServiceSettings.SEERootSettings.IdentificationFileName = "SEERoot_" + Guid.NewGuid().ToString("N") + ".id";
                File.WriteAllText(settingsFilePath, JsonConvert.SerializeObject(configuration, Formatting.Indented));
                return configuration;
            }
        }

        private class ServiceError : Exception
        {
            public ServiceError(int status, SpeechServiceCommonConfigurationErrorCodes errorCode, string message, ValidationResult validationResult = null)
                : base(message)
            {
                Status = status;
                Response = new SpeechServiceErrorResponse { ConfigurationErrorCode = errorCode, ErrorMessage = message, ValidationResult = validationResult };
            }

            public int Status { get; private set; }

            public SpeechServiceErrorResponse Response { get; private set; }
        }
    }
}
