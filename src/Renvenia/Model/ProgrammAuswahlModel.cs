/*
 * Exposes, for one panel given by its module address, a start program number plus 32 program names
 * and 32 program icons as Renvenia id/value pairs for data binding. The constructor fills
 * PropertyDictionary with 65 entries built from the module address and fixed numbers. The
 * inherited work() then walks that dictionary and re-reads each pair that has no stamp or is at
 * least RefreshInterval old (1.5 s by default). It posts PropertyChanged under the entry's key to
 * the UI dispatcher when the value, the stamp or a stale process value calls for it. Each property
 * returns the entry of the same name, so key and property name must stay identical.
 */
using Renvenia.RenveniaBasics;
using System;
using System.Collections.Generic;
using System.Windows;

namespace Renvenia.Model
{
    /// <summary> 
    ///  &lt;ID-Beschreibung Src="TouchOnlineVisulisierung/Model" Class="ProgrammAuswahlModel" &gt;
    ///  &lt;Datenbank ModulTyp="149" InstanzOffset="50" &gt;
    ///  &lt;Value Id="285" For="StartStrukturProgrammNummer" Index="1" /&gt;
    ///  &lt;Value Id="120" For="Programmname1" Index="1" /&gt;
    ///  &lt;Value Id="120" For="Programmname2" Index="2" /&gt;
    ///  &lt;Value Id="120" For="Programmname3" Index="3" /&gt;
    ///  &lt;Value Id="120" For="Programmname4" Index="4" /&gt;
    ///  &lt;Value Id="120" For="Programmname5" Index="5" /&gt;
    ///  &lt;Value Id="120" For="Programmname6" Index="6" /&gt;
    ///  &lt;Value Id="120" For="Programmname7" Index="7" /&gt;
    ///  &lt;Value Id="120" For="Programmname8" Index="8" /&gt;
    ///  &lt;Value Id="120" For="Programmname9" Index="9" /&gt;
    ///  &lt;Value Id="120" For="Programmname10" Index="10" /&gt;
    ///  &lt;Value Id="120" For="Programmname11" Index="11" /&gt;
    ///  &lt;Value Id="120" For="Programmname12" Index="12" /&gt;
    ///  &lt;Value Id="120" For="Programmname13" Index="13" /&gt;
    ///  &lt;Value Id="120" For="Programmname14" Index="14" /&gt;
    ///  &lt;Value Id="120" For="Programmname15" Index="15" /&gt;
    ///  &lt;Value Id="120" For="Programmname16" Index="16" /&gt;
    ///  &lt;Value Id="120" For="Programmname17" Index="17" /&gt;
    ///  &lt;Value Id="120" For="Programmname18" Index="18" /&gt;
    ///  &lt;Value Id="120" For="Programmname19" Index="19" /&gt;
    ///  &lt;Value Id="120" For="Programmname20" Index="20" /&gt;
    ///  &lt;Value Id="120" For="Programmname21" Index="21" /&gt;
    ///  &lt;Value Id="120" For="Programmname22" Index="22" /&gt;
    ///  &lt;Value Id="120" For="Programmname23" Index="23" /&gt;
    ///  &lt;Value Id="120" For="Programmname24" Index="24" /&gt;
    ///  &lt;Value Id="120" For="Programmname25" Index="25" /&gt;
    ///  &lt;Value Id="120" For="Programmname26" Index="26" /&gt;
    ///  &lt;Value Id="120" For="Programmname27" Index="27" /&gt;
    ///  &lt;Value Id="120" For="Programmname28" Index="28" /&gt;
    ///  &lt;Value Id="120" For="Programmname29" Index="29" /&gt;
    ///  &lt;Value Id="120" For="Programmname30" Index="30" /&gt;
    ///  &lt;Value Id="120" For="Programmname31" Index="31" /&gt;
    ///  &lt;Value Id="120" For="Programmname32" Index="32" /&gt;
    ///  &lt;Value Id="119" For="IconProgramm1" Index="1" /&gt;
    ///  &lt;Value Id="119" For="IconProgramm2" Index="2" /&gt;
    ///  &lt;Value Id="119" For="IconProgramm3" Index="3" /&gt;
    ///  &lt;Value Id="119" For="IconProgramm4" Index="4" /&gt;
    ///  &lt;Value Id="119" For="IconProgramm5" Index="5" /&gt;
    ///  &lt;Value Id="119" For="IconProgramm6" Index="6" /&gt;
    ///  &lt;Value Id="119" For="IconProgramm7" Index="7" /&gt;
    ///  &lt;Value Id="119" For="IconProgramm8" Index="8" /&gt;
    ///  &lt;Value Id="119" For="IconProgramm9" Index="9" /&gt;
    ///  &lt;Value Id="119" For="IconProgramm10" Index="10" /&gt;
    ///  &lt;Value Id="119" For="IconProgramm11" Index="11" /&gt;
    ///  &lt;Value Id="119" For="IconProgramm12" Index="12" /&gt;
    ///  &lt;Value Id="119" For="IconProgramm13" Index="13" /&gt;
    ///  &lt;Value Id="119" For="IconProgramm14" Index="14" /&gt;
    ///  &lt;Value Id="119" For="IconProgramm15" Index="15" /&gt;
    ///  &lt;Value Id="119" For="IconProgramm16" Index="16" /&gt;
    ///  &lt;Value Id="119" For="IconProgramm17" Index="17" /&gt;
    ///  &lt;Value Id="119" For="IconProgramm18" Index="18" /&gt;
    ///  &lt;Value Id="119" For="IconProgramm19" Index="19" /&gt;
    ///  &lt;Value Id="119" For="IconProgramm20" Index="20" /&gt;
    ///  &lt;Value Id="119" For="IconProgramm21" Index="21" /&gt;
    ///  &lt;Value Id="119" For="IconProgramm22" Index="22" /&gt;
    ///  &lt;Value Id="119" For="IconProgramm23" Index="23" /&gt;
    ///  &lt;Value Id="119" For="IconProgramm24" Index="24" /&gt;
    ///  &lt;Value Id="119" For="IconProgramm25" Index="25" /&gt;
    ///  &lt;Value Id="119" For="IconProgramm26" Index="26" /&gt;
    ///  &lt;Value Id="119" For="IconProgramm27" Index="27" /&gt;
    ///  &lt;Value Id="119" For="IconProgramm28" Index="28" /&gt;
    ///  &lt;Value Id="119" For="IconProgramm29" Index="29" /&gt;
    ///  &lt;Value Id="119" For="IconProgramm30" Index="30" /&gt;
    ///  &lt;Value Id="119" For="IconProgramm31" Index="31" /&gt;
    ///  &lt;Value Id="119" For="IconProgramm32" Index="32" /&gt;
    ///  &lt;/Datenbank&gt;&lt;/ID-Beschreibung&gt;
    /// </summary>
    public class ProgrammAuswahlModel : IdentifierBasedModel
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        public ProgrammAuswahlModel(Int32 modulAdresse) : base(modulAdresse)
        {
            // This runs after the base constructor has set ModulAdresse and RefreshInterval; until
            // this assignment PropertyDictionary is null, and work() skips the model because
            // isValidModel() is false. The collection initializer calls Add for each entry, so a
            // duplicated key would throw ArgumentException here at construction. The second
            // identifier argument follows the Id values of the type comment (285, 120, 119). For
            // names and icons the third argument is the number in the key minus one, e.g.
            // Programmname1 → 0, IconProgramm32 → 31. The fourth is 0 for names and 1 for icons
            // and the start number.
            PropertyDictionary = new Dictionary<string, RenveniaBasics.RenveniaIdWertPaar>
            {
                {"StartStrukturProgrammNummer", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 285, 0, 1, 0))},
                {"Programmname1", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 0, 0, 0))},
                {"Programmname2", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 1, 0, 0))},
                {"Programmname3", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 2, 0, 0))},
                {"Programmname4", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 3, 0, 0))},
                {"Programmname5", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 4, 0, 0))},
                {"Programmname6", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 5, 0, 0))},
                {"Programmname7", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 6, 0, 0))},
                {"Programmname8", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 7, 0, 0))},
                {"Programmname9", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 8, 0, 0))},
                {"Programmname10", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 9, 0, 0))},
                {"Programmname11", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 10, 0, 0))},
                {"Programmname12", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 11, 0, 0))},
                {"Programmname13", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 12, 0, 0))},
                {"Programmname14", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 13, 0, 0))},
                {"Programmname15", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 14, 0, 0))},
                {"Programmname16", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 15, 0, 0))},
                {"Programmname17", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 16, 0, 0))},
                {"Programmname18", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 17, 0, 0))},
                {"Programmname19", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 18, 0, 0))},
                {"Programmname20", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 19, 0, 0))},
                {"Programmname21", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 20, 0, 0))},
                {"Programmname22", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 21, 0, 0))},
                {"Programmname23", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 22, 0, 0))},
                {"Programmname24", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 23, 0, 0))},
                {"Programmname25", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 24, 0, 0))},
                {"Programmname26", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 25, 0, 0))},
                {"Programmname27", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 26, 0, 0))},
                {"Programmname28", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 27, 0, 0))},
                {"Programmname29", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 28, 0, 0))},
                {"Programmname30", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 29, 0, 0))},
                {"Programmname31", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 30, 0, 0))},
                {"Programmname32", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 31, 0, 0))},
                {"IconProgramm1", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 119, 0, 1, 0))},
                {"IconProgramm2", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 119, 1, 1, 0))},
                {"IconProgramm3", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 119, 2, 1, 0))},
                {"IconProgramm4", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 119, 3, 1, 0))},
                {"IconProgramm5", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 119, 4, 1, 0))},
                {"IconProgramm6", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 119, 5, 1, 0))},
                {"IconProgramm7", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 119, 6, 1, 0))},
                {"IconProgramm8", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 119, 7, 1, 0))},
                {"IconProgramm9", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 119, 8, 1, 0))},
                {"IconProgramm10", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 119, 9, 1, 0))},
                {"IconProgramm11", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 119, 10, 1, 0))},
                {"IconProgramm12", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 119, 11, 1, 0))},
                {"IconProgramm13", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 119, 12, 1, 0))},
                {"IconProgramm14", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 119, 13, 1, 0))},
                {"IconProgramm15", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 119, 14, 1, 0))},
                {"IconProgramm16", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 119, 15, 1, 0))},
                {"IconProgramm17", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 119, 16, 1, 0))},
                {"IconProgramm18", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 119, 17, 1, 0))},
                {"IconProgramm19", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 119, 18, 1, 0))},
                {"IconProgramm20", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 119, 19, 1, 0))},
                {"IconProgramm21", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 119, 20, 1, 0))},
                {"IconProgramm22", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 119, 21, 1, 0))},
                {"IconProgramm23", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 119, 22, 1, 0))},
                {"IconProgramm24", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 119, 23, 1, 0))},
                {"IconProgramm25", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 119, 24, 1, 0))},
                {"IconProgramm26", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 119, 25, 1, 0))},
                {"IconProgramm27", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 119, 26, 1, 0))},
                {"IconProgramm28", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 119, 27, 1, 0))},
                {"IconProgramm29", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 119, 28, 1, 0))},
                {"IconProgramm30", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 119, 29, 1, 0))},
                {"IconProgramm31", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 119, 30, 1, 0))},
                {"IconProgramm32", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 119, 31, 1, 0))}
            };
        }
        /// <summary>
        /// Entry built as (modulAdresse, 285, 0, 1, 0), the only one with second argument 285; the
        /// getter returns the dictionary entry that work() hands to LeseId on each refresh.
        /// </summary>
        public RenveniaIdWertPaar StartStrukturProgrammNummer
        {
            // The indexer throws KeyNotFoundException if the key is absent, and the same string is
            // the name work() reports in PropertyChanged, so renaming the property without the key
            // stops bindings from being told about new values.
            get { return PropertyDictionary["StartStrukturProgrammNummer"]; }
        }
        /// <summary>
        /// First of 32 name entries, identifier (modulAdresse, 120, 0, 0, 0): the 1-based number in
        /// the name becomes third argument 0.
        /// </summary>
        public RenveniaIdWertPaar Programmname1
        {
            get { return PropertyDictionary["Programmname1"]; }
        }
        public RenveniaIdWertPaar Programmname2
        {
            get { return PropertyDictionary["Programmname2"]; }
        }
        public RenveniaIdWertPaar Programmname3
        {
            get { return PropertyDictionary["Programmname3"]; }
        }
        public RenveniaIdWertPaar Programmname4
        {
            get { return PropertyDictionary["Programmname4"]; }
        }
        public RenveniaIdWertPaar Programmname5
        {
            get { return PropertyDictionary["Programmname5"]; }
        }
        public RenveniaIdWertPaar Programmname6
        {
            get { return PropertyDictionary["Programmname6"]; }
        }
        public RenveniaIdWertPaar Programmname7
        {
            get { return PropertyDictionary["Programmname7"]; }
        }
        public RenveniaIdWertPaar Programmname8
        {
            get { return PropertyDictionary["Programmname8"]; }
        }
        /// <summary>
        /// Programmname9 maps to third argument 8, i.e. (modulAdresse, 120, 8, 0, 0).
        /// </summary>
        public RenveniaIdWertPaar Programmname9
        {
            get { return PropertyDictionary["Programmname9"]; }
        }
        /// <summary>
        /// Programmname10 maps to (modulAdresse, 120, 9, 0, 0); keys are compared as whole strings,
        /// so "Programmname10" and "Programmname1" are separate entries.
        /// </summary>
        public RenveniaIdWertPaar Programmname10
        {
            get { return PropertyDictionary["Programmname10"]; }
        }
        public RenveniaIdWertPaar Programmname11
        {
            get { return PropertyDictionary["Programmname11"]; }
        }
        public RenveniaIdWertPaar Programmname12
        {
            get { return PropertyDictionary["Programmname12"]; }
        }
        public RenveniaIdWertPaar Programmname13
        {
            get { return PropertyDictionary["Programmname13"]; }
        }
        public RenveniaIdWertPaar Programmname14
        {
            get { return PropertyDictionary["Programmname14"]; }
        }
        public RenveniaIdWertPaar Programmname15
        {
            get { return PropertyDictionary["Programmname15"]; }
        }
        /// <summary>
        /// Programmname16 maps to third argument 15.
        /// </summary>
        public RenveniaIdWertPaar Programmname16
        {
            get { return PropertyDictionary["Programmname16"]; }
        }
        public RenveniaIdWertPaar Programmname17
        {
            get { return PropertyDictionary["Programmname17"]; }
        }
        public RenveniaIdWertPaar Programmname18
        {
            get { return PropertyDictionary["Programmname18"]; }
        }
        public RenveniaIdWertPaar Programmname19
        {
            get { return PropertyDictionary["Programmname19"]; }
        }
        /// <summary>
        /// After LeseId, work() raises PropertyChanged("Programmname20") when this pair's Wert
        /// differs from the value it held before the read.
        /// </summary>
        public RenveniaIdWertPaar Programmname20
        {
            get { return PropertyDictionary["Programmname20"]; }
        }
        public RenveniaIdWertPaar Programmname21
        {
            get { return PropertyDictionary["Programmname21"]; }
        }
        public RenveniaIdWertPaar Programmname22
        {
            get { return PropertyDictionary["Programmname22"]; }
        }
        public RenveniaIdWertPaar Programmname23
        {
            get { return PropertyDictionary["Programmname23"]; }
        }
        public RenveniaIdWertPaar Programmname24
        {
            get { return PropertyDictionary["Programmname24"]; }
        }
        /// <summary>
        /// Programmname25 maps to (modulAdresse, 120, 24, 0, 0).
        /// </summary>
        public RenveniaIdWertPaar Programmname25
        {
            get { return PropertyDictionary["Programmname25"]; }
        }
        public RenveniaIdWertPaar Programmname26
        {
            get { return PropertyDictionary["Programmname26"]; }
        }
        public RenveniaIdWertPaar Programmname27
        {
            get { return PropertyDictionary["Programmname27"]; }
        }
        public RenveniaIdWertPaar Programmname28
        {
            get { return PropertyDictionary["Programmname28"]; }
        }
        public RenveniaIdWertPaar Programmname29
        {
            get { return PropertyDictionary["Programmname29"]; }
        }
        public RenveniaIdWertPaar Programmname30
        {
            get { return PropertyDictionary["Programmname30"]; }
        }
        public RenveniaIdWertPaar Programmname31
        {
            get { return PropertyDictionary["Programmname31"]; }
        }
        /// <summary>
        /// Last name entry, third argument 31; a further program would need both a new dictionary
        /// entry in the constructor and a matching property, since nothing derives them from a
        /// count.
        /// </summary>
        public RenveniaIdWertPaar Programmname32
        {
            get { return PropertyDictionary["Programmname32"]; }
        }
        /// <summary>
        /// First of 32 icon entries, (modulAdresse, 119, 0, 1, 0): it shares the third-argument
        /// numbering with Programmname1 and differs from it only in the second argument (119
        /// instead of 120) and the fourth (1 instead of 0).
        /// </summary>
        public RenveniaIdWertPaar IconProgramm1
        {
            get { return PropertyDictionary["IconProgramm1"]; }
        }
        /// <summary>
        /// IconProgramm2 maps to third argument 1, like Programmname2.
        /// </summary>
        public RenveniaIdWertPaar IconProgramm2
        {
            get { return PropertyDictionary["IconProgramm2"]; }
        }
        public RenveniaIdWertPaar IconProgramm3
        {
            get { return PropertyDictionary["IconProgramm3"]; }
        }
        public RenveniaIdWertPaar IconProgramm4
        {
            get { return PropertyDictionary["IconProgramm4"]; }
        }
        public RenveniaIdWertPaar IconProgramm5
        {
            get { return PropertyDictionary["IconProgramm5"]; }
        }
        public RenveniaIdWertPaar IconProgramm6
        {
            get { return PropertyDictionary["IconProgramm6"]; }
        }
        public RenveniaIdWertPaar IconProgramm7
        {
            get { return PropertyDictionary["IconProgramm7"]; }
        }
        public RenveniaIdWertPaar IconProgramm8
        {
            get { return PropertyDictionary["IconProgramm8"]; }
        }
        public RenveniaIdWertPaar IconProgramm9
        {
            get { return PropertyDictionary["IconProgramm9"]; }
        }
        /// <summary>
        /// If Wert is unchanged, work() still raises PropertyChanged("IconProgramm10") when the
        /// stamp object changed during LeseId and its Stempel is not DateTime.MinValue.
        /// </summary>
        public RenveniaIdWertPaar IconProgramm10
        {
            get { return PropertyDictionary["IconProgramm10"]; }
        }
        public RenveniaIdWertPaar IconProgramm11
        {
            get { return PropertyDictionary["IconProgramm11"]; }
        }
        public RenveniaIdWertPaar IconProgramm12
        {
            get { return PropertyDictionary["IconProgramm12"]; }
        }
        public RenveniaIdWertPaar IconProgramm13
        {
            get { return PropertyDictionary["IconProgramm13"]; }
        }
        public RenveniaIdWertPaar IconProgramm14
        {
            get { return PropertyDictionary["IconProgramm14"]; }
        }
        public RenveniaIdWertPaar IconProgramm15
        {
            get { return PropertyDictionary["IconProgramm15"]; }
        }
        public RenveniaIdWertPaar IconProgramm16
        {
            get { return PropertyDictionary["IconProgramm16"]; }
        }
        /// <summary>
        /// With value and stamp unchanged, a notification for IconProgramm17 still follows when the
        /// pair is a process value, its value is valid and its stamp reports isVeraltet.
        /// </summary>
        public RenveniaIdWertPaar IconProgramm17
        {
            get { return PropertyDictionary["IconProgramm17"]; }
        }
        public RenveniaIdWertPaar IconProgramm18
        {
            get { return PropertyDictionary["IconProgramm18"]; }
        }
        public RenveniaIdWertPaar IconProgramm19
        {
            get { return PropertyDictionary["IconProgramm19"]; }
        }
        public RenveniaIdWertPaar IconProgramm20
        {
            get { return PropertyDictionary["IconProgramm20"]; }
        }
        public RenveniaIdWertPaar IconProgramm21
        {
            get { return PropertyDictionary["IconProgramm21"]; }
        }
        /// <summary>
        /// IconProgramm22 maps to (modulAdresse, 119, 21, 1, 0).
        /// </summary>
        public RenveniaIdWertPaar IconProgramm22
        {
            get { return PropertyDictionary["IconProgramm22"]; }
        }
        public RenveniaIdWertPaar IconProgramm23
        {
            get { return PropertyDictionary["IconProgramm23"]; }
        }
        public RenveniaIdWertPaar IconProgramm24
        {
            get { return PropertyDictionary["IconProgramm24"]; }
        }
        public RenveniaIdWertPaar IconProgramm25
        {
            get { return PropertyDictionary["IconProgramm25"]; }
        }
        public RenveniaIdWertPaar IconProgramm26
        {
            get { return PropertyDictionary["IconProgramm26"]; }
        }
        public RenveniaIdWertPaar IconProgramm27
        {
            get { return PropertyDictionary["IconProgramm27"]; }
        }
        /// <summary>
        /// IconProgramm28 maps to third argument 27.
        /// </summary>
        public RenveniaIdWertPaar IconProgramm28
        {
            get { return PropertyDictionary["IconProgramm28"]; }
        }
        public RenveniaIdWertPaar IconProgramm29
        {
            get { return PropertyDictionary["IconProgramm29"]; }
        }
        public RenveniaIdWertPaar IconProgramm30
        {
            get { return PropertyDictionary["IconProgramm30"]; }
        }
        public RenveniaIdWertPaar IconProgramm31
        {
            get { return PropertyDictionary["IconProgramm31"]; }
        }
        /// <summary>
        /// Last icon entry, (modulAdresse, 119, 31, 1, 0); with it the dictionary holds 65 keys,
        /// every one of which work() re-reads on a call once its stamp is missing or at least
        /// RefreshInterval old.
        /// </summary>
        public RenveniaIdWertPaar IconProgramm32
        {
            get { return PropertyDictionary["IconProgramm32"]; }
        }

    }
}
