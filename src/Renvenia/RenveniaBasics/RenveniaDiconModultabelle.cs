using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace Renvenia.RenveniaBasics
{
	/// <summary>
	/// Diese Klasse ermöglicht den Zugriff auf die bekannten Module über ihre Modbus-ModulAdresse,
	/// wie z. B. auf das interne Modul des DiconTOUCH selbst.
	/// </summary>
    /// \ingroup servers
	public static class RenveniaDiconModultabelle
	{
		/// <summary>
		/// Diese Methode liefert nullreference oder das angeforderte Modul.
		/// </summary>
		/// <param name="iModulAdresse">Modbus-Adresse des angeforderten Moduls</param>
		/// <returns>Das entsprechende Modul.</returns>
		public static RenveniaDiconModul getModul(int iModulAdresse)
		{
			// Each call returns a new wrapper, so two results for the same address are never the
			// same reference. An unknown address gives null.
			RenveniaModul modul = RenveniaModultabelle.Instance.getModul(iModulAdresse);
			if (modul != null)
			{
				return new RenveniaDiconModul(modul);
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Diese statische Methode liefert die Modbusadresse des DiconTOUCH.
		/// </summary>
		/// <returns>Modbusadresse des DiconTOUCH.</returns>
		/// <exception cref="NotSupportedException">Wird geworfen wenn kein oder mehrere DiconTOUCH gefunden wurden</exception>
		public static int ModulAdresseDicon {
			get {
				LinkedList<RenveniaModul> liste = RenveniaModultabelle.Instance.getModule(RenveniaDiconModul.DeviceProduktcode);
				// Exactly one device must be registered. In a design tool 0 is returned instead of
				// throwing, so designer views still load.
				if (liste.Count == 1)
				{
					return liste.First.Value.ModulAdresse;
				}
				else
				{
					if (DesignerProperties.IsInDesignTool)
						return 0;
					else
						throw new NotSupportedException("Es wurde kein oder mehrere DiconTOUCH gefunden");
				}
			}
		}


		/// <summary>
		/// Diese statische Methode liefert die IPAdresse des DiconTOUCH.<br />
		/// </summary>
		/// <returns>IPAdresse des DiconTOUCH.</returns>
		/// <exception cref="NotSupportedException">Wird geworfen wenn kein oder mehrere DiconTOUCH gefunden wurden</exception>
		public static Uri IpAdresseDicon {
			get {
				LinkedList<RenveniaModul> liste = RenveniaModultabelle.Instance.getModule(RenveniaDiconModul.DeviceProduktcode);
				if (liste.Count == 1)
				{
					return liste.First.Value.IpAdresse;
				}
				else
				{
					if (DesignerProperties.IsInDesignTool)
						return new Uri("http://0.0.0.0");
					else
						throw new NotSupportedException("Es wurde kein oder mehrere DiconTOUCH gefunden");
				}
			}
		}
	}
}
