using System;
using System.Data.SQLite;
using System.IO;

namespace Service_Manager.Baze
{
    static class NovaBaza
    {
        /// <summary>
        /// Stvara bazu koje još nema (u radnom direktoriju) iz sheme istog imena (.sql) pokraj programa.
        /// Vraća true kad je baza stvorena.
        /// </summary>
        internal static bool Stvori(string datoteka)
        {
            if (File.Exists(datoteka)) return false;
            string shema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Path.ChangeExtension(datoteka, ".sql")));
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + datoteka + ";Version=3;"))
            {
                conn.Open();
                new SQLiteCommand(shema, conn).ExecuteNonQuery();
            }
            return true;
        }
    }
}
