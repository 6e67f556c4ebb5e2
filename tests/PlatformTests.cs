/*
 * Covers the platform library's helpers: symmetric AES encryption, connection-string encryption
 * with an RSA key container, random numbers, login checks, product-to-license GUID mapping, a
 * query-string number converter, data-contract round trips and the WCF service contracts. Most
 * tests call static helpers and compare results. The key-container test makes a machine key under
 * the container name from App.config and deletes it again in its finally block, so the encryptor's
 * failure case holds again on the next run.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.ServiceModel.Description;
using QUASAREN.Platform;
using QUASAREN.Platform.Constants;
using QUASAREN.Platform.Objects;
using QUASAREN.Platform.Services;
using Xunit;

namespace ClientApps.Tests
{
    public class PlatformTests
    {
        [Fact]
        public void AesCngEncryption_RoundTripsWithANewKeyAndPrependsTheIv()
        {
            // A new key is base64 text for 16 random bytes, which is an AES-128 key.
            string key = AesCngEncryption.NewKey();
            Assert.Equal(16, Convert.FromBase64String(key).Length);

            string cipher = AesCngEncryption.Encrypt("Server=db;Password=s3cr3t", key);
            string again = AesCngEncryption.Encrypt("Server=db;Password=s3cr3t", key);

            Assert.NotEqual(cipher, again); // a fresh IV each time
            // The decoded cipher is the 16-byte IV followed by the ciphertext: the 25-character
            // plaintext is padded up to two 16-byte blocks, giving 16 + 32 bytes.
            Assert.Equal(16 + 32, Convert.FromBase64String(cipher).Length);
            Assert.Equal("Server=db;Password=s3cr3t", AesCngEncryption.Decrypt(cipher, key));
            // ThrowsAny also accepts subclasses of CryptographicException, which is what a wrong
            // key raises during decryption.
            Assert.ThrowsAny<CryptographicException>(() => AesCngEncryption.Decrypt(cipher, AesCngEncryption.NewKey()));
        }

        [Fact]
        public void ConnectionStringEncryptor_UsesTheKeyContainerNamedByItsAppSetting()
        {
            string container = ConfigurationManager.AppSettings["KeyContainerName"]; // set in the tests' App.config
            Assert.Equal("ClientAppsTestKeyContainer", container);

            // without the container the encryptor reports failure with an empty string
            Assert.Equal("", ConnectionStringEncryptor.Encrypt("Data Source=x"));

            // A 2048-bit RSA key is put in the machine key store under the configured container,
            // which is where the encryptor looks for it.
            var parameters = new CspParameters { KeyContainerName = container, Flags = CspProviderFlags.UseMachineKeyStore };
            var rsa = new RSACryptoServiceProvider(2048, parameters);
            rsa.ExportParameters(false); // the key is made and kept in the container when it is first used
            try
            {
                string cipher = ConnectionStringEncryptor.Encrypt("Data Source=x;Password=p");
                Assert.NotEqual("", cipher);
                Assert.Equal("Data Source=x;Password=p", ConnectionStringEncryptor.Decrypt(cipher));
                // Naming the container explicitly must give the same plaintext as the configured
                // default.
                Assert.Equal("Data Source=x;Password=p", ConnectionStringEncryptor.Decrypt(cipher, container));
                // Input that is not base64 is reported with an empty string instead of an
                // exception.
                Assert.Equal("", ConnectionStringEncryptor.Decrypt("not base64!"));
            }
            finally
            {
                // With PersistKeyInCsp off, Clear deletes the key from the container instead of
                // leaving it in the machine store.
                rsa.PersistKeyInCsp = false;
                rsa.Clear();
            }
        }

        [Fact]
        public void SecureRandom_NextDoubleIsAFractionOfTheUnitInterval()
        {
            var random = new SecureRandom();
            // Each of 1000 draws must lie in [0, 1): 0 is allowed and 1 is not.
            for (int i = 0; i < 1000; i++)
            {
                double value = random.NextDouble();
                Assert.True(value >= 0 && value < 1, value.ToString());
            }
        }

        /// <summary>
        /// A login passes only as it is: a leading or trailing space, a colon, a backslash or a
        /// zero-width space each makes it invalid.
        /// </summary>
        [Theory]
        [InlineData("jsmith", true)]
        [InlineData(" jsmith", false)]
        [InlineData("jsmith ", false)]
        [InlineData("dom:jsmith", false)]
        [InlineData("dom\\jsmith", false)]
        [InlineData("j\u200Bsmith", false)]
        public void LoginVerification_RejectsPaddingSeparatorsAndZeroWidthSpaces(string login, bool valid)
        {
            Assert.Equal(valid, LoginVerification.LoginIsValid(login));
        }

        [Fact]
        public void ProductGuids_LicenseTypeFromProduct_MapsKnownProductsAndFallsBackToEmpty()
        {
            Assert.Equal(LicenseTypeGuids.DMMR, ProductGuids.LicenseTypeFromProduct(ProductGuids.DMMR));
            Assert.Equal(LicenseTypeGuids.Author, ProductGuids.LicenseTypeFromProduct(new Guid("B1E7B45E-5935-4DF9-B1A8-A6317020D4EF")));
            Assert.Equal(LicenseTypeGuids.NASAdministrator, ProductGuids.LicenseTypeFromProduct(ProductGuids.NormenexManagementConsole));
            // A known product with no license type maps to Guid.Empty, just as an unknown random
            // GUID does.
            Assert.Equal(Guid.Empty, ProductGuids.LicenseTypeFromProduct(ProductGuids.CAPD));
            Assert.Equal(Guid.Empty, ProductGuids.LicenseTypeFromProduct(Guid.NewGuid()));
        }

        [Fact]
        public void NullableInt_ConvertsQueryTextToAnOptionalNumber()
        {
            // TypeDescriptor finds the converter registered for NullableInt, which is how query
            // text is turned into the type.
            TypeConverter converter = TypeDescriptor.GetConverter(typeof(NullableInt));

            Assert.True(converter.CanConvertFrom(typeof(string)));
            Assert.Equal(42, (int?)(NullableInt)converter.ConvertFromString("42"));
            Assert.Null((int?)(NullableInt)converter.ConvertFromString("abc"));
            // 99999999999 is above int.MaxValue (2147483647), so it becomes no value instead of
            // overflowing.
            Assert.Null((int?)(NullableInt)converter.ConvertFromString("99999999999"));
            // An empty string gives no value, and turning that into a plain int throws
            // InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => (int)(NullableInt)converter.ConvertFromString(""));
        }

        [Fact]
        public void UserPost_TravelsAsJsonAndRequiresItsRequiredMembers()
        {
            var serializer = new DataContractJsonSerializer(typeof(UserPost));
            var user = new UserPost { OrganizationUID = 7, FirstName = "Ann", LastName = "Lee", Login = "alee", Password = "pw", GroupUIDs = new[] { 1, 2 } };

            var stream = new MemoryStream();
            serializer.WriteObject(stream, user);
            // The stream is rewound so that reading starts at the JSON that was just written.
            stream.Position = 0;
            var back = (UserPost)serializer.ReadObject(stream);

            Assert.Equal("alee", back.Login);
            Assert.Equal(7, back.OrganizationUID);
            Assert.Equal(new[] { 1, 2 }, back.GroupUIDs.ToArray());
            // MiddleName was never set, so it comes back null.
            Assert.Null(back.MiddleName);

            var partial = new MemoryStream(System.Text.Encoding.UTF8.GetBytes("{\"FirstName\":\"Ann\"}"));
            // JSON with only FirstName lacks the members the contract requires, so reading it
            // fails with a SerializationException.
            Assert.Throws<SerializationException>(() => serializer.ReadObject(partial));
        }

        [Fact]
        public void Settings_TravelAsDataContracts()
        {
            var back = RoundTrip(new PlatformSettings { SMTPHost = "mail.example.org", SMTPPassword = "pw", LogFilePurgerThreshold = 30 });
            Assert.Equal("mail.example.org", back.SMTPHost);
            Assert.Equal("pw", back.SMTPPassword);
            Assert.Equal(30, back.LogFilePurgerThreshold);

            Assert.Equal(30, RoundTrip(new UsageTransactionPurgerSetting { PurgeThreshold = 30 }).PurgeThreshold);
        }

        /// <summary>
        /// Writes the object with a DataContractSerializer into memory, rewinds, and reads back a
        /// new instance, so the members that carry their values are the contract's data members.
        /// </summary>
        private static T RoundTrip<T>(T settings)
        {
            var serializer = new DataContractSerializer(typeof(T));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, settings);
            stream.Position = 0;
            return (T)serializer.ReadObject(stream);
        }

        [Fact]
        public void ServiceContracts_LoadAsWcfContractDescriptions()
        {
            Type[] contracts =
            {
                typeof(IDiagnostics), typeof(ITrustedAuthentication), typeof(IAuthenticationV2), typeof(ITransfer),
                typeof(IAuthentication), typeof(ISetting), typeof(IConfiguration), typeof(IUserManagement),
                typeof(IMessaging), typeof(ITest), typeof(IBinaryTransfer), typeof(ISessionSvc), typeof(IReport),
            };

            // GetContract reflects the operations of each service interface. The total of 205 over
            // the 13 contracts changes whenever an operation is added to or removed from any of
            // them.
            int operations = contracts.Sum(c => ContractDescription.GetContract(c).Operations.Count);

            Assert.Equal(205, operations);
        }
    }
}
