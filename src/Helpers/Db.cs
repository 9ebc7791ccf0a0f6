/*
 * Keeps one shared SQLite connection. init opens it on the first call only; later calls ignore
 * their path and return that same connection, and getInstance returns null until init has run.
 */
using SQLite;

namespace Helpers
{
    public class Db
    {
        private static Db instance;
        private static SQLiteConnection connection;
        public static SQLiteConnection init(string dbName)
        {
            if (instance == null)
            {
                instance = new Db(dbName);
            }
            return connection;
        }

        public static SQLiteConnection getInstance()
        {
            return connection;
        }

        private Db(string dbName)
        {
            connection = new SQLiteConnection(dbName, true);
        }
    }
}
