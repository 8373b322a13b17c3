using System;
using System.Globalization;

namespace Renvenia.RenveniaBasics
{
    /// <summary>
    /// Adresse eines Datenpunktes im Gerät, bestehend aus fünf Teilen:
    /// Modul-Adresse, Funktions-Id, Funktions-Instanz, Objekt-Id und Objekt-Instanz. <para />
    /// Ungültige Identifier sind immer negativ. Zwei Identifier sind gleich, wenn alle fünf Teile gleich sind,
    /// daher taugt ein Identifier auch als Schlüssel eines Dictionary (solange er dort nicht verändert wird).
    /// </summary>
    public class RenveniaIdentifier : IEquatable<RenveniaIdentifier>
    {
        /// <summary>
        /// Trennzeichen der Textform "Modul.Funktion.Instanz.Objekt.Objektinstanz".
        /// </summary>
        private const char m_Trennzeichen = '.';

        #region Eigenschaften

        /// <summary>
        /// Modbus-Adresse des Moduls, das den Datenpunkt hält.
        /// </summary>
        public int ModulAdresse { get; set; }

        /// <summary>
        /// Funktions-Id (Funktionsidentifier, gültig 0 bis 443).
        /// </summary>
        public int FunktionsId { get; set; }

        /// <summary>
        /// Instanz der Funktion.
        /// </summary>
        public int FunktionsInstanz { get; set; }

        /// <summary>
        /// Objekt-Id innerhalb der Funktion.
        /// </summary>
        public int ObjektId { get; set; }

        /// <summary>
        /// Instanz des Objektes.
        /// </summary>
        public int ObjektInstanz { get; set; }

        #endregion

        #region Konstruktoren

        /// <summary>
        /// Standard-Konstruktor, erzeugt einen ungültigen Identifier.
        /// </summary>
        public RenveniaIdentifier()
        {
            SetInvalid();
        }

        /// <summary>
        /// Konstruktor aus den fünf Adressteilen.
        /// </summary>
        public RenveniaIdentifier(int iModulAdresse, int iFunktionsId, int iFunktionsInstanz, int iObjektId, int iObjektInstanz)
        {
            ModulAdresse = iModulAdresse;
            FunktionsId = iFunktionsId;
            FunktionsInstanz = iFunktionsInstanz;
            ObjektId = iObjektId;
            ObjektInstanz = iObjektInstanz;
        }

        /// <summary>
        /// Kopier-Konstruktor.
        /// </summary>
        /// <param name="id">Der zu kopierende Identifier.</param>
        public RenveniaIdentifier(RenveniaIdentifier id)
            : this(id.ModulAdresse, id.FunktionsId, id.FunktionsInstanz, id.ObjektId, id.ObjektInstanz)
        {
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Setzt alle Adressteile auf -1 (ungültig).
        /// </summary>
        public void SetInvalid()
        {
            ModulAdresse = -1;
            FunktionsId = -1;
            FunktionsInstanz = -1;
            ObjektId = -1;
            ObjektInstanz = -1;
        }

        /// <summary>
        /// Ein Identifier ist ungültig, sobald einer seiner Adressteile negativ ist.
        /// </summary>
        public bool IsInvalid()
        {
            return ModulAdresse < 0 || FunktionsId < 0 || FunktionsInstanz < 0 || ObjektId < 0 || ObjektInstanz < 0;
        }

        /// <summary>
        /// Wandelt die Textform "Modul.Funktion.Instanz.Objekt.Objektinstanz" (z. B. "2.171.0.0.0") in einen Identifier.
        /// Ein Text, der nicht aus genau fünf ganzen Zahlen besteht, ergibt einen ungültigen Identifier.
        /// </summary>
        public static RenveniaIdentifier ConvertFromString(string strId)
        {
            RenveniaIdentifier id = new RenveniaIdentifier();
            string[] teile = (strId ?? "").Trim().Split(m_Trennzeichen);
            int[] werte = new int[5];
            if (teile.Length == werte.Length)
            {
                for (int i = 0; i < werte.Length; i++)
                {
                    if (!int.TryParse(teile[i].Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out werte[i]))
                    {
                        return id;
                    }
                }
                id = new RenveniaIdentifier(werte[0], werte[1], werte[2], werte[3], werte[4]);
            }
            return id;
        }

        /// <summary>
        /// Textform "Modul.Funktion.Instanz.Objekt.Objektinstanz", das Gegenstück zu <see cref="ConvertFromString"/>.
        /// </summary>
        public override string ToString()
        {
            return string.Join(m_Trennzeichen.ToString(), ModulAdresse, FunktionsId, FunktionsInstanz, ObjektId, ObjektInstanz);
        }

        #endregion

        #region Vergleich

        public bool Equals(RenveniaIdentifier other)
        {
            return !ReferenceEquals(other, null) &&
                   ModulAdresse == other.ModulAdresse &&
                   FunktionsId == other.FunktionsId &&
                   FunktionsInstanz == other.FunktionsInstanz &&
                   ObjektId == other.ObjektId &&
                   ObjektInstanz == other.ObjektInstanz;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as RenveniaIdentifier);
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(ModulAdresse, FunktionsId, FunktionsInstanz, ObjektId, ObjektInstanz);
        }

        public static bool operator ==(RenveniaIdentifier a, RenveniaIdentifier b)
        {
            if (ReferenceEquals(a, null))
            {
                return ReferenceEquals(b, null);
            }
            return a.Equals(b);
        }

        public static bool operator !=(RenveniaIdentifier a, RenveniaIdentifier b)
        {
            return !(a == b);
        }

        #endregion
    }
}
