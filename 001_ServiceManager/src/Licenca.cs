/*
 * Holds seven settable licence properties and has no behaviour; nothing here reads or checks them.
 */
namespace Service_Manager
{
	public class Licenca
	{
		public string Vrsta
		{
			get;
			set;
		}

		public bool Aktivna
		{
			get;
			set;
		}

		public string MAC
		{
			get;
			set;
		}

		public long AktivnaDo
		{
			get;
			set;
		}

		public string Oznaka
		{
			get;
			set;
		}

		public string Vlasnik
		{
			get;
			set;
		}

		public string DatumDeaktivacije
		{
			get;
			set;
		}

		public Licenca()
		{
		}
	}
}
