using System;
using SQLite;

namespace PelroTro.Core.Database.Interfaces
{
    public interface IDbContext
    {
        SQLiteAsyncConnection DatabaseAsync { get; }
        /// <summary>
        /// Synchronous connection beside DatabaseAsync; both reach the same database.
        /// </summary>
        SQLiteConnection Database { get; }

        /// <summary>
        /// Creates the tables for the entities the context knows about.
        /// </summary>
        void CreateTables();

        /// <summary>
        /// Resets every table, unlike ResetTable, which handles a single entity type.
        /// </summary>
        void ResetTables();

        /// <summary>
        /// Resets the table for specific entity
        /// </summary>
        /// <param name="type">entity type</param>
        /// <returns>true if reset was successful, false otherwise</returns>
        bool ResetTable(Type type);

        /// <summary>
        /// Checks if the table exists and is ready for SELECT statements.
        /// </summary>
        /// <param name="type">entity type</param>
        /// <returns>boolean indicating whether the table exists</returns>
        bool TableExists(Type type);
    }
}
