/*
 * Reads and writes strings in Xamarin.Essentials SecureStorage under fixed keys: the signed-in
 * customer's email, id and auth string, the preferred language, and a database encryption key. The
 * id is stored as text and parsed back into a Guid, and the key bytes are stored as Base64. Login
 * state depends on the id and the auth string together, which is why SaveAccount and DeleteAccount
 * write and remove the three account keys as a set.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace VelsaVio.Services
{
    /// <summary>
    /// The signed-in account and other secrets, kept in the platform's secure storage.
    /// </summary>
    public class SecureStorageService
    {
        private const string CustomerEmailKey = "customer_email";
        private const string CustomerIdKey = "customer_id";
        private const string AccountAuthKey = "account_auth";
        private const string PreferredLanguageKey = "preferred_language";
        private const string RealmEncryptionKey = "realm_encryption_key";

        public async Task SaveAccount(string email, Guid customerId, string authString)
        {
            // The writes are awaited one after another; if one throws, the keys already written
            // stay in storage.
            await SecureStorage.SetAsync(CustomerEmailKey, email);
            await SecureStorage.SetAsync(CustomerIdKey, customerId.ToString());
            await SecureStorage.SetAsync(AccountAuthKey, authString);
        }

        /// <summary>
        /// Forgets the signed-in account; the language and database key stay.
        /// </summary>
        public void DeleteAccount()
        {
            SecureStorage.Remove(CustomerEmailKey);
            SecureStorage.Remove(CustomerIdKey);
            SecureStorage.Remove(AccountAuthKey);
        }

        public Task<string> GetCustomerEmail() => SecureStorage.GetAsync(CustomerEmailKey);

        public Task<string> GetAccountAuthString() => SecureStorage.GetAsync(AccountAuthKey);

        /// <summary>
        /// Guid.Empty when no customer is signed in.
        /// </summary>
        public async Task<Guid> GetCustomerId()
        {
            // A missing value and unparsable text both give Guid.Empty.
            return Guid.TryParse(await SecureStorage.GetAsync(CustomerIdKey), out var customerId) ? customerId : Guid.Empty;
        }

        public async Task<bool> IsCustomerLoggedIn()
        {
            // Both parts are required: a valid id with a missing or empty auth string counts as
            // logged out.
            return await GetCustomerId() != Guid.Empty && !string.IsNullOrEmpty(await GetAccountAuthString());
        }

        /// <summary>
        /// Null when no language has been saved; the test setup then falls back to en-US.
        /// </summary>
        public Task<string> GetPreferredLanguage() => SecureStorage.GetAsync(PreferredLanguageKey);

        public Task SavePreferredLanguage(string languageCode) => SecureStorage.SetAsync(PreferredLanguageKey, languageCode);

        /// <summary>
        /// Null until a key has been saved.
        /// </summary>
        public async Task<byte[]> GetRealmEncryptionKey()
        {
            var key = await SecureStorage.GetAsync(RealmEncryptionKey);
            // Convert.FromBase64String throws a FormatException if the stored text is not valid
            // Base64.
            return key == null ? null : Convert.FromBase64String(key);
        }

        /// <summary>
        /// Stored as Base64 text, which GetRealmEncryptionKey decodes back into the same bytes.
        /// </summary>
        public Task SetRealmEncryptionKey(byte[] key) => SecureStorage.SetAsync(RealmEncryptionKey, Convert.ToBase64String(key));
    }
}
