/*
 * Reads a group attribute bitfield through the base class: a nonzero test, a stack of status icons
 * for the set bits, an operating mode taken from three bits, and two single-bit flags. Every query
 * passes a power-of-two weight (1, 2, 4 up to 1024) to GetBitAtDezimalwert, so a bit is named by
 * its decimal weight and not by its position.
 */
using System;
using System.Windows.Controls;
using Renvenia.RenveniaBasics;
using Renvenia.RenveniaGui.Grafiken;
using Ressorcen;

using Extern.RenveniaDiconTouchKonfigSystemIO;

namespace Renvenia.Historie
{
    /// <summary>
    /// Kapselt die Gruppenattribute der Historie.
    /// </summary>
    public class RenveniaSchreiberGruppenAttribute : RenveniaBitfeld
    {
        public RenveniaSchreiberGruppenAttribute() { }


        public RenveniaSchreiberGruppenAttribute(ulong bitfeld)
            : base(bitfeld)
        { }

        /// <summary>
        /// Wenn false, so sind alle Attribute des Kanals aus. In diesem Fall sollten die authenzifierenden Abfragen
        /// entsprechend implementiert werden.
        /// </summary>

        public bool hasAttributs
        {
            get
            {
                // True for any set bit, including 512 or 1024 alone, even though getIcons adds no
                // icon for either of them.
                return (this.Dezimalwert != 0) ? true : false;
            }
        }

        /// <summary>
        /// Die Icons eine jeden Zeitstempels müssen abhängig sein von den gesetzen Attributen
        /// Die Reihenfolge hier ist genauso wie im Debugtool.
        /// </summary>
        public StackPanel getIcons()
        {
            // Das StackPanel enthält bis zu sechs Icons
            StackPanel stackPanel = new StackPanel { Orientation = System.Windows.Controls.Orientation.Vertical };

            // Thickness is a value type, so each Margin assignment below gets its own copy of this
            // left offset of -2.
            System.Windows.Thickness margin = new System.Windows.Thickness
            {
                Left = -2
            };

            // Reused for three different bells; each branch creates a new instance, so yellow,
            // green and red can all appear in one panel.
            AlarmBitmap alarm;

            // The order of these checks is the top-to-bottom icon order, not ascending weight:
            // 256, 4, 16, 8, 2, 1. For example, 257 gives a yellow bell above a red one, and 0
            // gives an empty panel.
            if (this.GetBitAtDezimalwert(256))
            {
                alarm = new AlarmBitmap { ColorGlocke = AlarmBitmap.GlockenFarbe.Stoerung_gelb };
                alarm.Margin = margin;
                stackPanel.Children.Add(alarm);
            }
            if (this.GetBitAtDezimalwert(4))
            {
                NetzStecker netz = new NetzStecker();
                netz.Margin = margin;
                stackPanel.Children.Add(netz);
            }
            if (this.GetBitAtDezimalwert(16))
            {
                EditBitmap edit = new EditBitmap();
                edit.Margin = margin;
                stackPanel.Children.Add(edit);
            }
            if (this.GetBitAtDezimalwert(8))
            {
                Ereignis ereignis = new Ereignis();
                ereignis.Margin = margin;
                stackPanel.Children.Add(ereignis);
            }

            // kein_Alarm_gruen
            if (this.GetBitAtDezimalwert(2))
            {
                alarm = new AlarmBitmap { ColorGlocke = AlarmBitmap.GlockenFarbe.KeinAlarm_gruen };
                alarm.Margin = margin;
                stackPanel.Children.Add(alarm);
            }

            // alarm_rot
            if (this.GetBitAtDezimalwert(1))
            {
                alarm = new AlarmBitmap { ColorGlocke = AlarmBitmap.GlockenFarbe.Alarm_rot };
                alarm.Margin = margin;
                stackPanel.Children.Add(alarm);
            }
                return stackPanel;
        }

        /// <summary>
        /// Erkennung der Betriebsart des Geräts
        /// </summary>
        public SystemIO.TBetrArt Betriebsart
        {
            get
            {
                // Stays normal when no branch matches, which covers neither 32 nor 64 being set
                // and both being set (96).
                SystemIO.TBetrArt Betriebsart = SystemIO.TBetrArt._normalbtr;

                // Weight 128 wins regardless of 32 and 64: 224 yields eco mode.
                if (this.GetBitAtDezimalwert(128))
                {
                    Betriebsart = SystemIO.TBetrArt._ecoart;
                }
                else if ( !this.GetBitAtDezimalwert(32) && this.GetBitAtDezimalwert(64))
                {
                    // Exactly one of the two bits selects the mode: 64 alone gives time mode, and
                    // 32 alone gives event mode.
                    Betriebsart = SystemIO.TBetrArt._zeitbtr;
                }
                else if (this.GetBitAtDezimalwert(32) && !this.GetBitAtDezimalwert(64))
                {
                    Betriebsart = SystemIO.TBetrArt._ereignisbtr;
                }
                
                return Betriebsart;
            }
        }

        /// <summary>
        /// Neither 512 nor 1024 affects Betriebsart or the icons; they are read only through these
        /// two flags.
        /// </summary>
        public bool UnbekanntesAttributZeitstempel
        {
            get {return base.GetBitAtDezimalwert(512);}
        }

        public bool UnbekanntesAttributFirstValue
        {
            get { return base.GetBitAtDezimalwert(1024); }
        }

    }
}
