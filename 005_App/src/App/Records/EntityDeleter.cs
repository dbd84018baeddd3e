using System;
using SQLite;

namespace App.Records
{
    /// <summary>
    /// Deletes one row by primary key from the table of the given row type.
    /// </summary>
    public static class EntityDeleter
    {
        public static int Delete(SQLiteConnection connection, int id, Type rowType)
        {
            return connection.Delete(id, connection.GetMapping(rowType));
        }
    }
}
