/*
 * Exposes one database through paired asynchronous and synchronous SQLite connections.
 */
using SQLite;

namespace PelroTro.Core.Persistence.Abstraction
{
  public interface IDbContext
  {
    SQLiteAsyncConnection DatabaseAsync { get; }
    SQLiteConnection Database { get; }
  }
}
