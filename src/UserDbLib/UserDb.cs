using System;
using System.IO;
using Helpers;
using SQLite;
using UserDbLib.Tables;

namespace UserDbLib
{
    /// <summary>
    /// Локальное хранилище настроек: одна строка ReferenceValues на ключ в файле SQLite рядом с программой.
    /// </summary>
    public class UserDb
    {
        private static UserDb instance;
        private SQLiteConnection connection;

        public static UserDb getInstance()
        {
            if (instance == null)
            {
                instance = new UserDb();
            }
            return instance;
        }

        private UserDb()
        {
            connection = Db.init(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UserDb.sqlite"));
            connection.CreateTable<ReferenceValues>();
        }

        public void setReferenceValue(string key, string value)
        {
            connection.InsertOrReplace(new ReferenceValues { key = key, value = value });
        }

        /// <summary>
        /// null для ключа, который ни разу не задан.
        /// </summary>
        public string getReferenceValue(string key)
        {
            ReferenceValues referenceValues = connection.Find<ReferenceValues>(key);
            return referenceValues?.value;
        }
    }
}
