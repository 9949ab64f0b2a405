/*
 * Stores and reads fiscal invoice settings in a local SQLite file, keeping each settings table at
 * a single row by deleting its rows before inserting one. One connection opened in the constructor
 * stays open for the object's life. Every method reuses the shared query, command and reader
 * fields, so calls must not overlap. Reads go through StvoriReader and writes through
 * IzvrsiKomandu, each built from whatever query was set just before it.
 */
namespace Service_Manager
{
	using System;
	using System.Collections.Generic;
	using System.Data.SQLite;
	using System.Globalization;
	using System.Linq;
	using System.Threading;
	using System.Windows.Forms;
	public class FiskalizacijaDatabase
	{
		private SQLiteConnection conn;

		private SQLiteCommand command;

		private SQLiteDataReader reader;

		/// <summary>
		/// Must be set before StvoriReader or IzvrsiKomandu, which build their command from it.
		/// </summary>
		private string query;

		/// <summary>
		/// Baze.NovaBaza.Stvori runs before the connection opens, on the same relative file name,
		/// which resolves against the process's working directory.
		/// </summary>
		public FiskalizacijaDatabase()
		{
			Baze.NovaBaza.Stvori("Fiskalizacija.sqlite");
			this.conn = new SQLiteConnection("Data Source=Fiskalizacija.sqlite;Version=3;Read Only=False;");
			this.conn.Open();
			Thread.CurrentThread.CurrentCulture = new CultureInfo("hr-HR");
		}

		/// <summary>
		/// Certifikat's last row wins, but only the first Racun row is read. If that row's Godina
		/// differs from the current year, BrRCN comes back as "0", so numbering restarts in a new
		/// year. On error a message is shown and the partly filled settings are returned.
		/// </summary>
		internal ProgramSettings DohvatiPostavkeCert()
		{
			ProgramSettings programSetting = new ProgramSettings();
			try
			{
				this.query = "SELECT * FROM Certifikat;";
				this.StvoriReader();
				while (this.reader.Read())
				{
					programSetting.CertifikatPutanja = this.reader["Lokacija"].ToString();
					programSetting.CertifikatPassword = this.reader["Pass"].ToString();
				}
				this.query = "SELECT * FROM Racun;";
				this.StvoriReader();
				while (this.reader.Read())
				{
					programSetting.BrRCN = this.reader["BrZadnjeIzdanog"].ToString();
					programSetting.PP = this.reader["PP"].ToString();
					programSetting.NP = this.reader["NP"].ToString();
					string str = this.reader["Godina"].ToString();
					if (str != DateTime.Now.Year.ToString())
					{
						programSetting.BrRCN = "0";
					}
					break;
				}
			}
			catch (Exception exception)
			{
				MessageBox.Show(string.Concat("Greška prilikom dohvaćanja postavki fiskalnog računa. ", Environment.NewLine, exception.Message));
			}
			return programSetting;
		}

		/// <summary>
		/// Leaves the result in the reader field for the caller to loop over.
		/// </summary>
		private void StvoriReader()
		{
			this.command = new SQLiteCommand(this.query, this.conn);
			this.reader = this.command.ExecuteReader();
		}

		/// <summary>
		/// Godina is stamped with the current year, which DohvatiPostavkeCert later compares
		/// against. Returns false after showing the error if any statement throws.
		/// </summary>
		internal bool SpremiPostavkeCertifikataIRacuna(string lokacijaCert, string passCert, string brRac, string PP, string NP)
		{
			bool flag;
			try
			{
				this.query = "DELETE FROM Certifikat;";
				this.IzvrsiKomandu();
				this.query = "INSERT INTO Certifikat(Lokacija,Pass) VALUES (@lokacija,@pass);";
				this.IzvrsiKomandu(new SQLiteParameter("@lokacija", lokacijaCert), new SQLiteParameter("@pass", passCert));
				this.query = "DELETE FROM Racun;";
				this.IzvrsiKomandu();
				this.query = "INSERT INTO Racun(BrZadnjeIzdanog,PP,NP,Godina) VALUES(@brRac,@pp,@np,@godina);";
				this.IzvrsiKomandu(new SQLiteParameter("@brRac", brRac), new SQLiteParameter("@pp", PP), new SQLiteParameter("@np", NP), new SQLiteParameter("@godina", DateTime.Now.Year.ToString()));
				flag = true;
			}
			catch (Exception exception)
			{
				MessageBox.Show(string.Concat("Greška prilikom spremanja postavki fiskalnog računa.", Environment.NewLine, exception.Message));
				flag = false;
			}
			return flag;
		}

		/// <summary>
		/// Errors are swallowed, so a failed read returns a default object.
		/// </summary>
		internal PostavkeRacuna DohvatiPostavkeFiskalnog()
		{
			PostavkeRacuna postavkeRacuna = new PostavkeRacuna();
			try
			{
				this.query = "SELECT * FROM Racun;";
				this.StvoriReader();
				while (this.reader.Read())
				{
					postavkeRacuna.BrProdajnoMjesto = this.reader["PP"].ToString();
					postavkeRacuna.BrNaplatnoMjesto = this.reader["NP"].ToString();
				}
			}
			catch (Exception exception)
			{
			}
			return postavkeRacuna;
		}

		/// <summary>
		/// params lets DELETE statements call this with no arguments.
		/// </summary>
		private void IzvrsiKomandu(params SQLiteParameter[] parametri)
		{
			this.command = new SQLiteCommand(this.query, this.conn);
			this.command.Parameters.AddRange(parametri);
			this.command.ExecuteNonQuery();
		}

		/// <summary>
		/// Returns an empty string when there is no row or the read fails.
		/// </summary>
		internal string DohvatiLokacijuTestnog()
		{
			string empty = "";
			try
			{
				this.query = "SELECT * FROM Testni;";
				this.StvoriReader();
				while (this.reader.Read())
				{
					empty = this.reader["Lokacija"].ToString();
				}
			}
			catch (Exception exception)
			{
			}
			return empty;
		}

		internal string DohvatiUrlPorezne()
		{
			string empty = "";
			try
			{
				this.query = "SELECT Path FROM Url;";
				this.StvoriReader();
				while (this.reader.Read())
				{
					empty = this.reader["Path"].ToString();
				}
			}
			catch (Exception exception)
			{
				MessageBox.Show(string.Concat("Greška prilikom dohvaćanja URL-a porezne uprave.", Environment.NewLine, exception.Message));
			}
			return empty;
		}

		internal bool SpremiUrlPorezne(string url)
		{
			try
			{
				this.query = "DELETE FROM Url;";
				this.IzvrsiKomandu();
				this.query = "INSERT INTO Url (Path) VALUES(@path);";
				this.IzvrsiKomandu(new SQLiteParameter("@path", url));
				return true;
			}
			catch (Exception exception)
			{
				MessageBox.Show(string.Concat("Greška prilikom spremanja URL-a porezne uprave.", Environment.NewLine, exception.Message));
				return false;
			}
		}

		/// <summary>
		/// "C:\App\Service.exe" becomes "C:\App\Cert\FISKAL_1.p12". A path with no backslash makes
		/// MakniZadnjuKosuCrtu throw before the DELETE runs, which is caught silently, so the old
		/// row stays.
		/// </summary>
		internal void SpremiLokacijuTestnog(string executablePath)
		{
			try
			{
				executablePath = this.MakniZadnjuKosuCrtu(executablePath);
				executablePath = executablePath + "\\Cert\\FISKAL_1.p12";
				this.query = "DELETE FROM Testni;";
				this.IzvrsiKomandu();
				this.query = "INSERT INTO Testni (Lokacija) VALUES(@lokacija);";
				this.IzvrsiKomandu(new SQLiteParameter("@lokacija", executablePath));
			}
			catch (Exception exception)
			{
			}
		}

		/// <summary>
		/// Cuts from the last backslash to the end, dropping the final segment and the backslash.
		/// </summary>
		private string MakniZadnjuKosuCrtu(string executablePath)
		{
			return executablePath.Remove(executablePath.LastIndexOf('\\'), executablePath.Length - executablePath.LastIndexOf('\\'));
		}

		/// <summary>
		/// Returns 0 when there is no row or on error, and applies no year check.
		/// </summary>
		internal int DohvatiZadnjiIzdaniFiskalniRacun()
		{
			int num = 0;
			try
			{
				this.query = "SELECT BrZadnjeIzdanog FROM Racun;";
				this.StvoriReader();
				while (this.reader.Read())
				{
					num = this.reader.GetInt32(0);
				}
			}
			catch (Exception exception)
			{
			}
			return num;
		}
	}
}
