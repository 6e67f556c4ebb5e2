/*
 * The tests drive the configuration editor's CommunicationManager against a
 * ConfigurationServiceStandIn that each test starts on a free loopback port, with its settings
 * kept in service.json inside a per-test temporary folder. Every service started is recorded so
 * Dispose can shut all of them down before the folder is deleted. Call turns the client's pair of
 * callbacks into a blocking call that returns the answer and the error together, and Step picks
 * one step's outcome out of a validation result. The later tests use the validator, the
 * root-folder check and the page view models directly, with no service.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using SEEConfigServiceForIIS;
using SEEConfigServiceForIIS.Enums;
using SEEConfigServiceForIIS.Exceptions;
using SpeechService.Common.Communication;
using SpeechService.Common.Communication.Responses;
using SpeechService.Common.Enums;
using SpeechService.Common.Settings;
using SpeechService.Common.Settings.Validation;
using SpeechServiceConfigurationEditor.Impl.Helpers;
using SpeechServiceConfigurationEditor.Impl.Settings.ViewModels;
using SpeechServiceConfigurationEditor.Impl.Windows.Models;
using SpeechServiceConfigurationEditor.Impl.Windows.ViewModels;
using Xunit;

namespace ClientApps.Tests
{
    // 039, the speech service configuration editor: its client of the configuration service against the stand-in
    // service (stubs/SpeechConfigurationService), the validation of the settings, the enterprise root check and the
    // view models that load without WPF (the windows, pages and the view models holding a Window can't under Mono).
    public class ConfigEditorTests : IDisposable
    {
        /// <summary>
        /// xunit builds a new instance for each test, so each test gets its own folder; the GUID in
        /// "N" form keeps concurrent runs apart.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "ConfigEditorTests_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Holds every service StartService starts, so Dispose can stop them all, including those
        /// of tests that failed halfway.
        /// </summary>
        private readonly List<IDisposable> services = new List<IDisposable>();

        public ConfigEditorTests()
        {
            // Created before any test writes service.json or root files into it.
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            // Services are disposed before the folder is deleted, so none is still running when
            // its settings file is removed.
            services.ForEach(service => service.Dispose());
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Port 0 lets the system pick an unused port, which is read back and released. The
        /// unreachable-service test also uses it to get a port on which nothing listens.
        /// </summary>
        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// userName and password configure what the service expects; clientPassword lets the client
        /// send a different password (the 401 case) and defaults to the service's. Every call
        /// points its service at the same service.json, so two services in one test share that
        /// file.
        /// </summary>
        private CommunicationManager StartService(string userName = null, string password = null, string clientPassword = null)
        {
            // The service is registered before Start, so Dispose still stops it if Start throws.
            var service = new ConfigurationServiceStandIn(FreePort(), Path.Combine(folder, "service.json"), userName, password);
            services.Add(service);
            service.Start();
            return new CommunicationManager(service.Address.ToString(), userName, clientPassword ?? password);
        }

        // Runs a call of the CommunicationManager and waits for its answer (outside xunit's synchronization context,
        // as the callbacks would otherwise be posted to it).
        private static Tuple<T, SpeechServiceErrorResponse> Call<T>(Action<Action<T>, Action<SpeechServiceErrorResponse>> call)
        {
            // Whichever callback fires sets it; result stays default(T) when only the error
            // callback runs, and error stays null on success.
            var done = new ManualResetEventSlim();
            T result = default(T);
            SpeechServiceErrorResponse error = null;
            // Only the call that issues the request runs without a context. The finally restores
            // the old one even if the call throws, so the rest of the test keeps xunit's context.
            SynchronizationContext context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                call(answer => { result = answer; done.Set(); }, errorResponse => { error = errorResponse; done.Set(); });
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(context);
            }
            // Fails the test if neither callback arrives within 30 seconds rather than blocking
            // forever.
            Assert.True(done.Wait(30000));
            // Item1 is the answer and Item2 the error response; a test reads whichever side it
            // expects.
            return Tuple.Create(result, error);
        }

        private static DatabaseConnectionSettings Database(string server, int port)
        {
            // SQL Server authentication with a fixed database, user and plain password; only the
            // server and port vary, and tests adjust the rest afterwards.
            return new DatabaseConnectionSettings { ServerName = server, Port = port, DatabaseName = "SpeechService", AuthenticationType = DatabaseAuthenticationType.SqlServerAuthentication, UserName = "sa", Password = "secret" };
        }

        private static ValidationStepResult Step(ValidationResult result, ValidationStep step)
        {
            // Single throws unless the step appears exactly once, so each use also checks that the
            // step is reported once and only once.
            return result.ValidationStepResults.Single(item => item.ValidationStepCode == step).ValidationStepResult;
        }

        [Fact]
        public void DatabaseSettings_AreSavedWithTheirPasswordKept_AndTestedAgainstAReachableAndAnUnreachableServer()
        {
            CommunicationManager manager = StartService();
            // The listener only accepts TCP connections; it makes the port reachable without any
            // real database behind it.
            var database = new TcpListener(IPAddress.Loopback, 0);
            database.Start();
            int databasePort = ((IPEndPoint)database.LocalEndpoint).Port;
            try
            {
                var saved = Call<DatabaseConnectionSettings>((ok, fail) => manager.SaveDatabaseSettings(Database(IPAddress.Loopback.ToString(), databasePort), ok, fail));
                Assert.Null(saved.Item2);
                // The saved settings come back with the placeholder instead of the password that
                // was sent.
                Assert.Equal(SpeechServiceConfiguration.PasswordPlaceholder, saved.Item1.Password);

                // the placeholder sent back stands for the password kept
                var reachable = Call<ValidationResult>((ok, fail) => manager.TestDatabaseSettings(saved.Item1, ok, fail)).Item1;
                // The TCP connection to the listener succeeds, so the overall result counts as
                // successful even though the version-table step is skipped rather than run.
                Assert.True(reachable.IsSuccesful);
                Assert.Equal(ValidationStepResult.Successful, Step(reachable, ValidationStep.DatabaseConnectionCanConnectToDatabaseServer));
                Assert.Equal(ValidationStepResult.Skipped, Step(reachable, ValidationStep.DatabaseConnectionVersionTableExistsAndHasContent));
            }
            finally
            {
                // Stopping the listener before the next test call leaves the same port with
                // nothing behind it.
                database.Stop();
            }

            // Same server and port as before, but now nothing accepts, so the connection step
            // fails.
            var unreachable = Call<ValidationResult>((ok, fail) => manager.TestDatabaseSettings(Database(IPAddress.Loopback.ToString(), databasePort), ok, fail)).Item1;
            Assert.False(unreachable.IsSuccesful);
            Assert.Equal(ValidationStepResult.Failed, Step(unreachable, ValidationStep.DatabaseConnectionCanConnectToDatabaseServer));

            var configuration = Call<SpeechServiceConfiguration>((ok, fail) => manager.GetConfiguration(ok, fail)).Item1;
            // The stored configuration kept the port of the earlier save.
            Assert.Equal(databasePort, configuration.DatabaseConnectionSettings.Port);
            Assert.Equal(SpeechServiceConfiguration.PasswordPlaceholder, configuration.DatabaseConnectionSettings.Password);
            // The service's file holds the actual password, which the placeholder returned to the
            // client stands for.
            Assert.Contains("secret", File.ReadAllText(Path.Combine(folder, "service.json")));
        }

        [Fact]
        public void AdminEmailRecipient_IsAdded_AndAnOnlineAccountConnectedAndDisconnected()
        {
            CommunicationManager manager = StartService();

            // Adding a recipient stores its preferred communication language along with the
            // address.
            var recipient = Call<AdminEmailRecipient>((ok, fail) => manager.AddNewAdminEmail(new AdminEmailRecipient { Address = "admin@example.com", PreferredEmailCommunicationLanguage = "de" }, ok, fail));
            Assert.Null(recipient.Item2);
            var account = new SpeechLiveAccount { ID = "4711", Login = "author@example.com", Password = "passcode1" };
            // Connecting an account succeeds, and the account sent back carries no password.
            Assert.Null(Call<SpeechLiveAccount>((ok, fail) => manager.ConnectSpeechLiveAccount(account, ok, fail)).Item1.Password);

            var configuration = Call<SpeechServiceConfiguration>((ok, fail) => manager.GetConfiguration(ok, fail)).Item1;
            Assert.Equal("de", configuration.AdminEmailRecipients.Single(known => known.Address == "admin@example.com").PreferredEmailCommunicationLanguage);
            Assert.Equal("author@example.com", configuration.AccountSettings.SpeechLiveAccounts.Single().Login);

            // Disconnecting answers with no useful value, so only the absence of an error is
            // checked.
            Assert.Null(Call<object>((ok, fail) => manager.DisconnectSpeechLiveAccount(account, ok, fail)).Item2);
            configuration = Call<SpeechServiceConfiguration>((ok, fail) => manager.GetConfiguration(ok, fail)).Item1;
            // After disconnecting, the configuration lists no accounts at all.
            Assert.Empty(configuration.AccountSettings.SpeechLiveAccounts);
        }

        [Fact]
        public void WrongCredentialAndInvalidSettings_ComeBackAsErrorResponses_WhoseMessageTheEditorPicks()
        {
            // Maps error codes and validation steps to English texts; used both in this test and
            // the next.
            var messageHelper = new MessageHelper();

            // The service expects one password and the client sends another, so the answer comes
            // back through the error callback with code 401.
            var unauthorized = Call<SpeechServiceConfiguration>((ok, fail) => StartService("admin", "right", "wrong").GetConfiguration(ok, fail)).Item2;
            Assert.Equal(401, unauthorized.ErrorCode);

            CommunicationManager manager = StartService("admin", "right");
            // A server name of one space fails the server-not-empty step, so blank names count as
            // empty; the service answers 400 with the validation error code and its own validation
            // result.
            var invalid = Call<DatabaseConnectionSettings>((ok, fail) => manager.SaveDatabaseSettings(Database(" ", 1433), ok, fail)).Item2;
            Assert.Equal(400, invalid.ErrorCode);
            Assert.Equal(SpeechServiceCommonConfigurationErrorCodes.VALIDATION_ERROR, invalid.ConfigurationErrorCode);
            Assert.Equal(ValidationStepResult.Failed, Step(invalid.ValidationResult, ValidationStep.DatabaseConnectionServerNotEmpty));
            Assert.StartsWith("Validation Failed.", messageHelper.GetLocalizedErrorMessageForErrorCode(invalid.ConfigurationErrorCode));

            // an enterprise root folder without the service's identification file is refused
            var settings = Call<SpeechServiceConfiguration>((ok, fail) => manager.GetConfiguration(ok, fail)).Item1.ServiceSettings;
            // The temporary folder exists but holds no identification file, which the service
            // refuses as a root.
            settings.SEERootSettings.SEERootPath = folder;
            var refused = Call<ServiceSettings>((ok, fail) => manager.SaveServiceSettings(settings, ok, fail)).Item2;
            Assert.Equal(SpeechServiceCommonConfigurationErrorCodes.SERVICE_SETTINGS_INVALID_OR_NOT_ACCESSABLE_SEEROOT, refused.ConfigurationErrorCode);
            Assert.StartsWith("Cannot establish connection to the Speech Dictation System Service", messageHelper.GetLocalizedErrorMessageForErrorCode(refused.ConfigurationErrorCode));

            // Built from a URL alone with no credentials; nothing listens on the port, so the
            // client reports RESPONSE_IS_NULL instead of an HTTP error code.
            var unreachable = Call<SpeechServiceConfiguration>((ok, fail) => new CommunicationManager("http://" + IPAddress.Loopback + ":" + FreePort() + "/").GetConfiguration(ok, fail)).Item2;
            Assert.Equal(SpeechServiceCommonConfigurationErrorCodes.RESPONSE_IS_NULL, unreachable.ConfigurationErrorCode);
        }

        [Fact]
        public void Validation_OfEachSettingsKind_GivesTheStepResultsThatTheDetailedMessageShows()
        {
            var validator = ConfigurationSettingValidator.I;

            // Port 70000 is above 65535, the "Name <address>" sender form fails the email-format
            // step, and authentication without a user name fails the user-name step.
            var smtp = validator.Validate(ConfigurationSetting.SMTPServer, new SMTPServerSettings { ServerAddress = "mail", SenderAddress = "Speech <service@example.com>", Port = 70000, UseAuthentication = true });
            Assert.Equal(ValidationStepResult.Failed, Step(smtp, ValidationStep.SMTPServerPortValidNumber));
            Assert.Equal(ValidationStepResult.Failed, Step(smtp, ValidationStep.SMTPServerSenderAddressValidEmailFormat));
            Assert.Equal(ValidationStepResult.Failed, Step(smtp, ValidationStep.SMTPServerUserNameNotEmpty));

            var database = Database("", 1433);
            database.AuthenticationType = DatabaseAuthenticationType.WindowsAuthentication;
            database.UserName = null;
            var databaseResult = validator.Validate(ConfigurationSetting.DatabaseConnection, database);
            // With an empty server and Windows authentication the first step fails, the next two
            // still pass, and the last two are skipped, in the order the validator reports them.
            Assert.Equal(new[] { ValidationStepResult.Failed, ValidationStepResult.Successful, ValidationStepResult.Successful, ValidationStepResult.Skipped, ValidationStepResult.Skipped },
                databaseResult.ValidationStepResults.Select(step => step.ValidationStepResult).ToArray());

            // The ID "12a" isn't numeric and "short" fails the length step, while an empty login
            // is skipped rather than failed on its format.
            var account = validator.Validate(ConfigurationSetting.SpeechLiveAccount, new SpeechLiveAccount { ID = "12a", Login = "", Password = "short" });
            Assert.Equal(ValidationStepResult.Failed, Step(account, ValidationStep.SpeechLiveAccountIDNumeric));
            Assert.Equal(ValidationStepResult.Skipped, Step(account, ValidationStep.SpeechLiveAccountLoginValidEmailFormat));
            Assert.Equal(ValidationStepResult.Failed, Step(account, ValidationStep.SpeechLiveAccountPasswordLength));
            // An address without an at sign is refused.
            Assert.False(validator.Validate(ConfigurationSetting.AdminEmailAddresses, new AdminEmailRecipient { Address = "admin.example.com" }).IsSuccesful);
            // Client-side validation accepts this existing folder, although the service refused
            // the same folder for lacking its identification file.
            Assert.True(validator.Validate(ConfigurationSetting.ServiceSettings, new ServiceSettings { SEERootSettings = new SEERootSettings { SEERootPath = folder, IdentificationFileName = "id" } }).IsSuccesful);

            // the detailed message: the step names, and as headline the error text of the first step that failed
            var messageHelper = new MessageHelper();
            // The same step has an error text and a success text; the SMTP login step is checked
            // both ways.
            Assert.Equal("SMTP Server Port Number was invalid (has to be more than 0).", messageHelper.GetLocalizedErrorStringForValidationStepCode(ValidationStep.SMTPServerPortValidNumber));
            Assert.Equal("SMTP Server settings are not valid.", messageHelper.GetLocalizedErrorStringForValidationStepCode(ValidationStep.SMTPServerLoginTest));
            Assert.Equal("SMTP Server settings are valid.", messageHelper.GetLocalizedStringForValidationStepCode(ValidationStep.SMTPServerLoginTest));
        }

        [Fact]
        public void SEERootValidation_MarksAWellFormedRootFolder_AndReportsAFolderMissingAnElement()
        {
            string root = Path.Combine(folder, "Root");
            // A well-formed root needs the Locks folder and both definition files; this test
            // builds all three.
            Directory.CreateDirectory(Path.Combine(root, "Locks"));
            File.WriteAllText(Path.Combine(root, "GroupDefinition.xml"), "<GroupDefinition />");
            File.WriteAllText(Path.Combine(root, "RelationshipDefinition.xml"), "<RelationshipDefinition />");
            var settings = new SEERootSettings { SEERootPath = root, IdentificationFileName = "SEERoot.id" };

            Func<Exception> validate = () =>
            {
                var done = new ManualResetEventSlim();
                Exception failure = null;
                // The helper returns a task that isn't started yet, so Start is needed; either
                // callback sets done, and a failure hands over its exception.
                new SEERootValidationHelper().CreateClientSideSEERootValidationTask(settings, () => done.Set(), exception => { failure = exception; done.Set(); }).Start();
                Assert.True(done.Wait(10000));
                return failure;
            };

            Assert.Null(validate());
            // A successful check writes the identification file named in the settings into the
            // root.
            Assert.True(File.Exists(Path.Combine(root, "SEERoot.id")));

            // The identification file is removed as well, so the assertion below shows the failed
            // check didn't write it again.
            File.Delete(Path.Combine(root, "SEERoot.id"));
            File.Delete(Path.Combine(root, "RelationshipDefinition.xml"));
            var missing = Assert.IsType<SEERootDirElementNotFoundException>(validate());
            // The exception names the missing element, here the relationship definition file.
            Assert.Equal(SEERootDirElementEnum.RelationshipDefinitionFile, missing.Element);
            Assert.False(File.Exists(Path.Combine(root, "SEERoot.id")));
        }

        [Fact]
        public void PageModels_LanguageOption_DetailsToggle_SettingWindowResult_AndCommunicationLanguage_BehaveAsThePagesUseThem()
        {
            var language = new NdevLanguage { LanguageCode = "en-US", IsAllowed = false };
            var option = new NdevLanguageOptionVM(language);
            var events = new List<string>();
            ServiceSettings requested = null;
            // Each handler appends to events, so the list records which events fired and in what
            // order.
            option.RequestServiceSettingsBeforeChange += settings => { requested = settings; events.Add("before"); };
            option.PropertyChanged += (sender, e) => events.Add(e.PropertyName);
            // The changed event receives the same ServiceSettings object the before-change handler
            // was given.
            option.NdevLanguageIsAllowedChanged += settings => { Assert.Same(requested, settings); events.Add("changed"); };
            option.IsAllowed = true;
            // Assigning the value it already has raises no event, which is why only three entries
            // follow.
            option.IsAllowed = true;
            // The setter writes through to the wrapped language object.
            Assert.True(language.IsAllowed);
            Assert.Equal(new[] { "before", "IsAllowed", "changed" }, events);
            // The display text is the English culture name for the language code.
            Assert.Equal("English (United States)", option.DisplayText);

            var details = new DetailedMessageWindowVM();
            int notified = 0;
            details.PropertyChanged += (sender, e) => notified++;
            details.ToggleDetailsVisibilityCommand.Execute(null);
            Assert.True(details.IsDetailsVisible);
            details.ToggleDetailsVisibilityCommand.Execute(null);
            Assert.False(details.IsDetailsVisible);
            // Each toggle flips the flag and raises exactly one property change, so two toggles
            // give two notifications.
            Assert.Equal(2, notified);

            // The result carries whether the communication succeeded together with the new or
            // changed setting object.
            var result = new SettingWindowResult<AdminEmailRecipient>(true, new AdminEmailRecipient { Address = "admin@example.com" });
            Assert.True(result.CommunicationSuccessful);
            Assert.Equal("admin@example.com", result.NewOrModifiedSettingObject.Address);

            Assert.Equal("German", new CommunicationLanguageOption("de").LocalizedDisplayName);
            // A language code without a translation shows a text naming the missing resource key
            // instead of throwing.
            Assert.Equal("Missing translation (CommunicationLanguage_it)", new CommunicationLanguageOption("it").LocalizedDisplayName);
        }
    }
}
