/*
 * Opens an encrypted SQLite database in the app data directory, keyed by a secret kept in
 * SecureStorage and created on first use. Connect must be awaited first, because both connection
 * getters throw until then. Connect creates the async connection and the DeviceUser table through
 * it, and only then the sync connection.
 */
using PelroTro.Core.Persistence.Entities;
using Microsoft.Maui.Storage;
using SQLite;
using System.Security.Cryptography;

namespace PelroTro.Core.Persistence.Databases
{
  public sealed class SecureDbContext
  {
    private SQLiteAsyncConnection _connectionAsync = null;
    private SQLiteConnection _connection = null;
    public SQLiteAsyncConnection ConnectionAsync
    {
      get => _connectionAsync ?? throw new Exception("Connection is not initialized. Call Connect() first.");
      set => _connectionAsync = value;
    }
    public SQLiteConnection Connection
    {
      get => _connection ?? throw new Exception("Connection is not initialized. Call Connect() first.");
      set => _connection = value;
    }

    /// <summary>
    /// Name of the SecureStorage entry that holds the key, not the key itself.
    /// </summary>
    private static string SECURE_STORAGE_ENCRYPTION_KEY = "encryption_key";

    public SecureDbContext()
    {
    }

    public async Task Connect(string dbName)
    {
      string dbPath = GetDatabasePath(dbName);

      string encryptionKey = await GetEncryptionKey();

      if (string.IsNullOrWhiteSpace(encryptionKey))
        throw new Exception("Encryption key is not set.");

      var flags = SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.Create;

      // The third argument stores DateTime values as ticks. The Base64 key text itself is the
      // passphrase.
      var connectionString = new SQLiteConnectionString(dbPath, flags, true, encryptionKey);

      ConnectionAsync = new SQLiteAsyncConnection(connectionString);

      await CreateSensitiveTables();

      // Opened once the file holds its first page: a connection keyed on a new, empty file makes
      // its own salt, and could not read what another connection wrote there.
      Connection = new SQLiteConnection(connectionString);
    }

    private string GetDatabasePath(string dbName)
    {
      return Path.Combine(FileSystem.AppDataDirectory, dbName);
    }

    private async Task CreateSensitiveTables()
    {
      await ConnectionAsync.CreateTableAsync<DeviceUser>();
    }

    private async Task<string> GetEncryptionKey()
    {
      var encryptionKey = await SecureStorage.GetAsync(SECURE_STORAGE_ENCRYPTION_KEY);

      // A missing or blank entry counts as first use.
      if (string.IsNullOrWhiteSpace(encryptionKey))
      {
        encryptionKey = await GenerateEncryptionKey();
      }

      return encryptionKey;
    }

    private async Task<string> GenerateEncryptionKey()
    {
      // The 32 random bytes become a 44-character Base64 string. It is saved before being
      // returned, so later launches read back the same key.
      var key = new byte[32];
      using (var rng = RandomNumberGenerator.Create())
      {
        rng.GetBytes(key);
      }

      await SecureStorage.SetAsync(SECURE_STORAGE_ENCRYPTION_KEY, Convert.ToBase64String(key));

      return Convert.ToBase64String(key);
    }
  }
}
