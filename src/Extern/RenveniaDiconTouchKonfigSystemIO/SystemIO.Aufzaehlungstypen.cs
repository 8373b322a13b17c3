/*
 * Declares the enumerations nested in the static class SystemIO, which other code names as
 * SystemIO.TypeName. None of them carries methods or state. Each is a plain int-backed enum whose
 * members count up from 0 in the order they are written; ENUM_EC_T_STATE_HMI is the exception and
 * assigns its values explicitly. Because the values are implicit, a member's number is its
 * position, so inserting, removing or reordering members shifts every later number. The default
 * value, default(T), is always the member equal to 0, which here is always the first member.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;


namespace Extern.RenveniaDiconTouchKonfigSystemIO
{
    public static partial class SystemIO


    {

        #region Definition der Aufzaehlungstypen.

        /// <summary>
        /// Binaerwert = 0, GleitkommaWert = 1 and GanzzahlenWert = 2. The trailing comma after the
        /// last member is allowed and adds no member.
        /// </summary>
        public enum AuswahlMultiTypeToggleButton
        {
            Binaerwert,
            GleitkommaWert,
            GanzzahlenWert,
        };

        /// <summary>
        /// The leading underscore is part of each identifier, since a name such as 9600Baud would
        /// not compile. The stored numbers are positions (_9600Baud = 0, _19200Baud = 1, _38400Baud
        /// = 2), so (int)BAUDRATE._38400Baud is 2, not the number in the name.
        /// </summary>
        public enum BAUDRATE
        {
            _9600Baud,
            _19200Baud,
            _38400Baud,
        };

        /// <summary>
        /// Same pattern as BAUDRATE: _8_1_no = 0, _8_1_odd = 1 and _8_1_even = 2, whatever digits
        /// appear in the names.
        /// </summary>
        public enum D_FORMAT
        {
            _8_1_no,
            _8_1_odd,
            _8_1_even,
        };

        /// <summary>
        /// keine = 0 is the default, and the values then run up to Ohm = 13. For example, T_h = 3,
        /// Date = 7 and Proz = 12.
        /// </summary>
        public enum EINHEIT
        {
            keine,
            Temp,
            Time,
            T_h,
            T_min,
            T_s,
            T_ms,
            Date,
            D_a,
            D_m,
            D_d,
            Date_T,
            Proz,
            Ohm,
        };

        /// <summary>
        /// Values are set explicitly and skip 5 to 7. This enum has no [Flags] attribute, so
        /// (ENUM_EC_T_STATE_HMI)5 prints as "5" and Enum.IsDefined reports false for it. Also 3
        /// equals 1 | 2, so a bitwise combination of INIT and PREOP could not be told apart from
        /// BOOTSTRAP.
        /// </summary>
        public enum ENUM_EC_T_STATE_HMI
        {
            eEcatState_UNKNOWN_HMI = 0x00,
            eEcatState_INIT_HMI = 0x01,
            eEcatState_PREOP_HMI = 0x02,
            eEcatState_BOOTSTRAP_HMI = 0x03,
            eEcatState_SAFEOP_HMI = 0x04,
            /// <summary>
            /// Because OP is 8, not 5, an ordering test such as state &gt;= eEcatState_SAFEOP_HMI
            /// compares these raw numbers, and any unnamed value from 5 to 7 would also pass it.
            /// </summary>
            eEcatState_OP_HMI = 0x08,
        };

        /// <summary>
        /// Command_Run = 0 and Command_None = 4, so a zero-initialized field holds Command_Run
        /// rather than Command_None.
        /// </summary>
        public enum E_DEBUGCOMMAND
        {
            Command_Run,
            Command_Stop,
            Command_Step,
            Command_Reload,
            Command_None,
        };

        /// <summary>
        /// Flag_Normal = 0 is the default, Flag_Debug = 1 and Flag_Aborted = 2.
        /// </summary>
        public enum E_DEBUGFLAG
        {
            Flag_Normal,
            Flag_Debug,
            Flag_Aborted,
        };

        /// <summary>
        /// Status_Running = 0 is the default, then Status_Halted = 1 and Status_Reloaded = 2.
        /// </summary>
        public enum E_INTSTATUS
        {
            Status_Running,
            Status_Halted,
            Status_Reloaded,
        };

        /// <summary>
        /// The member names match TIntegrator_Range except for the underscore, but the two are
        /// separate types. Converting between them needs a cast through the number, which pairs
        /// anhalten with _anhalten (both 0) and zerstoeren with _zerstoeren (both 1).
        /// </summary>
        public enum OUT_OF_RANGE_Statistik
        {
            anhalten,
            zerstoeren,
        };

        /// <summary>
        /// The values run from _ModSlave = 0 to _MODBUSINT = 6. _ModMaster is 2.
        /// </summary>
        public enum PROTOKOLL
        {
            _ModSlave,
            _ER8,
            _ModMaster,
            _GeniBus,
            _BarSlave,
            _JBUS,
            _MODBUSINT,
        };

        /// <summary>
        /// STDR_NONE = 0 is the default, so an unset field means none rather than a reset.
        /// </summary>
        public enum ST_DATARESET
        {
            STDR_NONE,
            STDR_RESET_ALL,
            STDR_RESET_NON_RETAIN,
        };

        /// <summary>
        /// STERROR_OK = 0, so comparing a code with STERROR_OK is the same as testing its number
        /// for zero. The other codes run from 1 to 4.
        /// </summary>
        public enum ST_ERRORCODE
        {
            STERROR_OK,
            STERROR_NO_JUMP,
            STERROR_RUN,
            STERROR_DIVIS_NULL,
            STERROR_SYSTEM,
        };

        /// <summary>
        /// STRELOAD_ERROR = 0 and STRELOAD_OK = 1, the reverse of ST_ERRORCODE, where OK is 0. The
        /// default and a cast of 0 therefore both give STRELOAD_ERROR.
        /// </summary>
        public enum ST_RELOADSTATUS
        {
            STRELOAD_ERROR,
            STRELOAD_OK,
        };

        /// <summary>
        /// There are 15 members numbered 0 to 14 by position, not by the digits in their names. For
        /// example, min10 = 5, min30 = 7, std1 = 8 and std12 = 14.
        /// </summary>
        public enum SelektorPeriode
        {
            min1,
            min2,
            min3,
            min4,
            min5,
            min10,
            min15,
            min30,
            std1,
            std2,
            std3,
            std4,
            std6,
            std8,
            std12
        };

        /// <summary>
        /// ANALOG_KANALBEZEICHNUNG = 0 through ALARM2_GRENZWERT = 5. ALARM1_GRENZWERT is 4.
        /// </summary>
        public enum ShowKonfigApiAttribut
        {
            ANALOG_KANALBEZEICHNUNG,
            SKALIERUNG_ANFANG,
            SKALIERUNG_ENDE,
            EINHEIT_TXT,
            ALARM1_GRENZWERT,
            ALARM2_GRENZWERT,
        };

        /// <summary>
        /// _inaktiv = 0 and _aktiv = 1, so casting a 0/1 flag maps 1 to _aktiv.
        /// </summary>
        public enum TAKTIV
        {
            _inaktiv,
            _aktiv,
        };

        /// <summary>
        /// _PCVisual = 0 is the default, and _EMail = 1.
        /// </summary>
        public enum TALARM_ART
        {
            _PCVisual,
            _EMail,
        };

        /// <summary>
        /// _alarm_off = 0 is the default, then _event_list = 1 and _alarm_list = 2.
        /// </summary>
        public enum TAlarmArt
        {
            _alarm_off,
            _event_list,
            _alarm_list,
        };

        /// <summary>
        /// _GlockeGruen = 0, _GlockeGelb = 1 and _GlockeRot = 2.
        /// </summary>
        public enum TAlarmGlocke
        {
            _GlockeGruen,
            _GlockeGelb,
            _GlockeRot,
        };

        /// <summary>
        /// _alarm_normal = 0 is the default, and _alarm_invers = 1.
        /// </summary>
        public enum TAlarmKennlinie
        {
            _alarm_normal,
            _alarm_invers,
        };

        /// <summary>
        /// _alarmtyp_OFF = 0 is the default, then MIN = 1 and MAX = 2.
        /// </summary>
        public enum TAlarmTyp
        {
            _alarmtyp_OFF,
            _alarmtyp_MIN,
            _alarmtyp_MAX,
        };

        /// <summary>
        /// The values run from 0 to 5. The two NAMUR members are 2 and 3, and
        /// _alarmverhaltenAA_Sicherheitswert is 5.
        /// </summary>
        public enum TAlarmverhaltenAA
        {
            _alarmverhaltenAA_low,
            _alarmverhaltenAA_high,
            _alarmverhaltenAA_NAMURlow,
            _alarmverhaltenAA_NAMURhigh,
            _alarmverhaltenAA_eingefroren,
            _alarmverhaltenAA_Sicherheitswert,
        };

        /// <summary>
        /// _intCFCard = 0 through _USB2HOST = 4. _USB1HOST is 3.
        /// </summary>
        public enum TAnzeigeBitmap
        {
            _intCFCard,
            _extCFCard,
            _schnittstelle,
            _USB1HOST,
            _USB2HOST,
        };

        /// <summary>
        /// _STARTBILD = 0 is the default, then the two watermark members are 1 and 2.
        /// </summary>
        public enum TAuswahlBitmapLogo
        {
            _STARTBILD,
            _WASSERZEICHEN_VERTIKAL,
            _WASSERZEICHEN_HISTORY,
        };

        /// <summary>
        /// _kein_ZI = 0, so each _GrZIn has the value n. For example, _GrZI20 = 20 and _GrZI27 =
        /// 27, which is also the highest value.
        /// </summary>
        public enum TAuswahlGrZI
        {
            _kein_ZI,
            _GrZI1,
            _GrZI2,
            _GrZI3,
            _GrZI4,
            _GrZI5,
            _GrZI6,
            _GrZI7,
            _GrZI8,
            _GrZI9,
            _GrZI10,
            _GrZI11,
            _GrZI12,
            _GrZI13,
            _GrZI14,
            _GrZI15,
            _GrZI16,
            _GrZI17,
            _GrZI18,
            _GrZI19,
            _GrZI20,

            /// <summary>
            /// The blank line above does not affect numbering, so _GrZI21 is 21.
            /// </summary>
            _GrZI21,
            _GrZI22,
            _GrZI23,
            _GrZI24,
            _GrZI25,
            _GrZI26,
            _GrZI27,
        };

        /// <summary>
        /// _AnalogInp = 0, _ExtAnalogInp = 1 and _Mathematikwert = 2.
        /// </summary>
        public enum TAuswahlMesswertAlarm
        {
            _AnalogInp,
            _ExtAnalogInp,
            _Mathematikwert,
        };

        /// <summary>
        /// _ModbusSlave = 0, and _ModbusMasterTcpDeviceN equals N. The serial members continue
        /// after that, so _ModbusMasterSerialN = N + 4 (Serial1 = 5, Serial2 = 6).
        /// </summary>
        public enum TAuswahlSchnittstelle
        {
            _ModbusSlave,
            _ModbusMasterTcpDevice1,
            _ModbusMasterTcpDevice2,
            _ModbusMasterTcpDevice3,
            _ModbusMasterTcpDevice4,
            _ModbusMasterSerial1,
            _ModbusMasterSerial2
        };

        /// <summary>
        /// keinBCD = 0, so BinBoxBCDn = n. For example, BinBoxBCD8 is 8.
        /// </summary>
        public enum TBCDSignal
        {
            keinBCD,
            BinBoxBCD1,
            BinBoxBCD2,
            BinBoxBCD3,
            BinBoxBCD4,
            BinBoxBCD5,
            BinBoxBCD6,
            BinBoxBCD7,
            BinBoxBCD8,
        };

        /// <summary>
        /// There are 16 members numbered 0 to 15, and the digits in the names do not match the
        /// values. _ReglerBild1 = 2, _ReglerBild3 = 13 and _Datenmonitor2 = 15.
        /// </summary>
        public enum TBedienBildReset
        {
            _letztesBild,
            _SammelBild,
            _ReglerBild1,
            _ReglerBild2,
            _ProgRegBild,
            _UebersBild1,
            _UebersBild2,
            _Datenmonitor,
            _ProzesBild,
            _ProzesBild2,
            _ProzesBild3,
            _ProzesBild4,
            _SammelBild2,
            _ReglerBild3,
            _ReglerBild4,
            _Datenmonitor2
        };

        /// <summary>
        /// Like TBedienBildReset, this enum has 16 members numbered 0 to 15. A numeric cast between
        /// the two pairs _abgeschaltet with _letztesBild (0) and _Reglerbild_3 with _ReglerBild3
        /// (13).
        /// </summary>
        public enum TBedienHomeButton
        {
            _abgeschaltet,
            _ReglerUebersicht,
            _Reglerbild_1,
            _Reglerbild_2,
            _Programmregler,
            _Uebersichtsbild_1,
            _Uebersichtsbild_2,
            _Schreiber_Bildr,
            _Prozess_Bild,
            _Prozess_Bild2,
            _Prozess_Bild3,
            _Prozess_Bild4,
            _ReglerUebersicht2,
            _Reglerbild_3,
            _Reglerbild_4,
            _Schreiber_Bild2
        };

        /// <summary>
        /// INITIALISIERUNGSPHASE = 0 is the default, and the values run to PROGRAMM_EDITOR = 8.
        /// KONFIGURATION is 3 and SERVICE is 6.
        /// </summary>
        public enum TBedienStatus
        {
            INITIALISIERUNGSPHASE,
            BEDIENEREBENE,
            EBENEZWEI,
            KONFIGURATION,
            PARAMETRIERUNG,
            FLASH_MANAGER,
            SERVICE,
            SECURITY_MANAGER,
            PROGRAMM_EDITOR
        };

        /// <summary>
        /// _keinbtr is last at 4, so the default is _normalbtr (0), not _keinbtr.
        /// </summary>
        public enum TBetrArt
        {
            _normalbtr,
            _ereignisbtr,
            _zeitbtr,
            _ecoart,
            _keinbtr,
        };

        /// <summary>
        /// betriebAUS = 0 is the default, then betriebTIME = 1 and betriebDAY = 2.
        /// </summary>
        public enum TBetrieb
        {
            betriebAUS,
            betriebTIME,
            betriebDAY,
        };

        /// <summary>
        /// _aktiv_true = 0 and _aktiv_false = 1. The default is therefore _aktiv_true, and
        /// converting a bool with Convert.ToInt32 maps true (1) to _aktiv_false.
        /// </summary>
        public enum TBinAlarmAktiv
        {
            _aktiv_true,
            _aktiv_false,
        };

        /// <summary>
        /// binNoFunkt = 0 through binXOR = 9. For example, binOR = 6, binBCD = 7 and binUND = 8.
        /// </summary>
        public enum TBinBoxFkt
        {
            binNoFunkt,
            binImpuls,
            binDelay,
            binWischer,
            binRise,
            binFall,
            binOR,
            binBCD,
            binUND,
            binXOR,
        };

        /// <summary>
        /// NoBinFunkt = 0 is the default, and the values run to ProgHand = 61. The first controller
        /// block runs from StartTune = 1 to BoostSoll = 13.
        /// </summary>
        public enum TBinFktP
        {
            NoBinFunkt,
            StartTune,
            ExitTune,
            ReglerHand,
            ReglerAus,
            ReglerEin,
            HandLock,
            StopRampe,
            ExitRampe,
            ResetRampe,
            SollChange,
            ParaChange,
            IstwChange,
            BoostSoll,
            /// <summary>
            /// The R2 block repeats the names from StartTune to BoostSoll in the same order, so
            /// each R2 member equals its counterpart plus 13. For example, StartTuneR2 = 14 and
            /// BoostSollR2 = 26.
            /// </summary>
            StartTuneR2,
            ExitTuneR2,
            ReglerHandR2,
            ReglerAusR2,
            ReglerEinR2,
            HandLockR2,
            StopRampeR2,
            ExitRampeR2,
            ResetRampeR2,
            SollChangeR2,
            ParaChangeR2,
            IstwChangeR2,
            BoostSollR2,
            /// <summary>
            /// TastLock = 27 follows the R2 block directly.
            /// </summary>
            TastLock,
            KonfigLock,
            AnzeigeAus,
            Anzeigewechsel,
            TextAnz,
            LimitkAUS,
            LimitkQuit,
            AlarmQuit,
            ServiceQuit,
            /// <summary>
            /// The T1 block runs from StartT1 = 36 to QuitT1 = 40.
            /// </summary>
            StartT1,
            StoppT1,
            HaltT1,
            ResetT1,
            QuitT1,
            /// <summary>
            /// The T2 block mirrors T1 at an offset of 5, so StartT2 = 41 and QuitT2 = 45.
            /// </summary>
            StartT2,
            StoppT2,
            HaltT2,
            ResetT2,
            QuitT2,
            SyncUhr,
            FernAlarm,
            StartStopR,
            DeleteLog,
            SendMaster,
            ProgLock,
            ProgStart,
            ProgStop,
            ProgExit,
            ProgNext,
            ProgVorl,
            ProgAbs,
            ProgSelect,
            ProgSelectUP,
            ProgSelectDN,
            /// <summary>
            /// ProgHand = 61 is the highest value, so the named range is 0 to 61.
            /// </summary>
            ProgHand
        };

        /// <summary>
        /// NoBoost = 0 is the default, then BoostDelta = 1 and BoostProzent = 2.
        /// </summary>
        public enum TBoostFunkt
        {
            NoBoost,
            BoostDelta,
            BoostProzent,
        };

        /// <summary>
        /// _CFKSchnittstelle = 0 and _CFKCFintern = 1.
        /// </summary>
        public enum TCFKapazitaet
        {
            _CFKSchnittstelle,
            _CFKCFintern,
        };

        /// <summary>
        /// _ausgesch = 0 is the default, and the values run to _Geberstart = 4.
        /// </summary>
        public enum TCHARG_START
        {
            _ausgesch,
            _Tastatur,
            _BinSignal,
            _Barcode,
            _Geberstart,
        };

        /// <summary>
        /// _ZEIT_VORWAERTS = 0 through _SUCHEN = 4.
        /// </summary>
        public enum TDM_DIAGRAMM_ID
        {
            _ZEIT_VORWAERTS,
            _ZEIT_RUECKWAERTS,
            _ZOOM,
            _NORM_DIA,
            _SUCHEN
        };

        /// <summary>
        /// _Float_LSB_First = 0 and _Float_MSB_First = 1.
        /// </summary>
        public enum TDatenFormat
        {
            _Float_LSB_First,
            _Float_MSB_First,
        };

        /// <summary>
        /// _Typ_Mod_Keine_Ausw takes 0, so the float orders are one higher than in TDatenFormat.
        /// (TDatenTypModbus)1 is _Typ_Mod_Float_LSB, while (TDatenFormat)1 is _Float_MSB_First. The
        /// signed integer types are 3 to 5, the unsigned ones 6 to 8, and the text types 9 and 10.
        /// </summary>
        public enum TDatenTypModbus
        {
            _Typ_Mod_Keine_Ausw,
            _Typ_Mod_Float_LSB,
            _Typ_Mod_Float_MSB,
            _Typ_Mod_Integer_8,
            _Typ_Mod_Integer_16,
            _Typ_Mod_Integer_32,
            _Typ_Mod_UInteger_8,
            _Typ_Mod_UInteger_16,
            _Typ_Mod_UInteger_32,
            _Typ_Mod_Text_1Byte,
            _Typ_Mod_Text_2Byte
        };

        /// <summary>
        /// _Email_Ethernet = 0 is the default, and _Email_Mod_TCP = 1.
        /// </summary>
        public enum TEmailUeber
        {
            _Email_Ethernet,
            _Email_Mod_TCP,
        };

        /// <summary>
        /// _mathe_fehler_keinWert = 0 and _mathe_fehler_Wert = 1.
        /// </summary>
        public enum TFEHLERMATHE
        {
            _mathe_fehler_keinWert,
            _mathe_fehler_Wert,
        };

        /// <summary>
        /// Motorola = 0 is the default, and Intel = 1.
        /// </summary>
        public enum TFORMATPROFIBUS
        {
            Motorola,
            Intel,
        };

        /// <summary>
        /// _FSKeinerAktiv = 0, _FSAktivUSBVorne = 1 and _FSAktivUSBHinten = 2.
        /// </summary>
        public enum TFSExtSpeicher
        {
            _FSKeinerAktiv,
            _FSAktivUSBVorne,
            _FSAktivUSBHinten,
        };

        /// <summary>
        /// _aus = 0 and _ein = 1, the same numbering as TFktJaNein.
        /// </summary>
        public enum TFktAusEin
        {
            _aus,
            _ein,
        };

        /// <summary>
        /// _nein = 0 is the default, and _ja = 1.
        /// </summary>
        public enum TFktJaNein
        {
            _nein,
            _ja,
        };

        /// <summary>
        /// FnoTaste = 0 is the default. Timer blocks have five members each (Timer1 is 4 to 8,
        /// Timer2 is 9 to 13), and ramp blocks have three each (Rampe1 is 14 to 16, Rampe2 is 17 to
        /// 19).
        /// </summary>
        public enum TFktTaste
        {
            FnoTaste,
            FBedienebene,
            FHomeTaste,
            FUserEbene,
            FTimer1StartStopp,
            FTimer1Start,
            FTimer1Stopp,
            FTimer1Halt,
            FTimer1Quitt,
            FTimer2StartStopp,
            FTimer2Start,
            FTimer2Stopp,
            FTimer2Halt,
            FTimer2Quitt,
            FRampe1Neustart,
            FRampe1Pause,
            FRampe1Abbruch,
            FRampe2Neustart,
            FRampe2Pause,
            FRampe2Abbruch,
            FLKQuitt,
            FBinaerselektor,
            /// <summary>
            /// FLKQuitt (20) and FBinaerselektor (21) sit between the blocks, so the Timer3 block
            /// starts at 22, not at Timer2 + 5. Timer4 then runs from 27 to 31.
            /// </summary>
            FTimer3StartStopp,
            FTimer3Start,
            FTimer3Stopp,
            FTimer3Halt,
            FTimer3Quitt,
            FTimer4StartStopp,
            FTimer4Start,
            FTimer4Stopp,
            FTimer4Halt,
            FTimer4Quitt,
            /// <summary>
            /// Rampe3 runs from 32 to 34 and Rampe4 from 35 to 37, so FRampe4Abbruch = 37 is the
            /// highest value.
            /// </summary>
            FRampe3Neustart,
            FRampe3Pause,
            FRampe3Abbruch,
            FRampe4Neustart,
            FRampe4Pause,
            FRampe4Abbruch
        };

        /// <summary>
        /// _TTMMJJJJ = 0 is the default, then _MMTTJJJJ = 1 and _JJJJMMTT = 2.
        /// </summary>
        public enum TForm_Datum
        {
            _TTMMJJJJ,
            _MMTTJJJJ,
            _JJJJMMTT
        };

        /// <summary>
        /// FRAME_STYLE_NONE = 0 through FRAME_STYLE_RECESSED = 4.
        /// </summary>
        public enum TFrameStyle
        {
            FRAME_STYLE_NONE,
            FRAME_STYLE_THIN,
            FRAME_STYLE_THICK,
            FRAME_STYLE_RAISED,
            FRAME_STYLE_RECESSED,
        };

        /// <summary>
        /// OhneFunkt = 0 is the default, and the values run to e2_10V = 12. e0_20mA is 7 and
        /// e4_20mA is 11.
        /// </summary>
        public enum TFuehlerArt
        {
            OhneFunkt,
            Widerstand_3L,
            Widerstand_2L,
            ThermoInt,
            ThermoExt,
            ThermoKonst,
            wfg,
            e0_20mA,
            e0_10V,
            e0_1V,
            e0_100mV,
            e4_20mA,
            e2_10V,
        };

        /// <summary>
        /// GSTOP = 0 is the default, and the values run to GENDE = 6. GAUTO is 4.
        /// </summary>
        public enum TGeberModus
        {
            GSTOP,
            GHAND,
            GVORL,
            GSTART,
            GAUTO,
            GSTAND,
            GENDE,
        };

        /// <summary>
        /// _grabgeschaltet = 0 is the default, then 1 and 2.
        /// </summary>
        public enum TGruppeStatus
        {
            _grabgeschaltet,
            _grnuranzeige,
            _granzeigespeichern,
        };

        /// <summary>
        /// handWert = 0, handLast = 1 and handAverage = 2.
        /// </summary>
        public enum THandArt
        {
            handWert,
            handLast,
            handAverage,
        };

        /// <summary>
        /// _keinecf = 0. The size members are 1 to 3, so the number is not the size in the name.
        /// </summary>
        public enum TIntCF_Typ
        {
            _keinecf,
            _64mbcf,
            _128mbcf,
            _256mbcf,
        };

        /// <summary>
        /// The values match OUT_OF_RANGE_Statistik: _anhalten = 0 and _zerstoeren = 1.
        /// </summary>
        public enum TIntegrator_Range
        {
            _anhalten,
            _zerstoeren,
        };

        /// <summary>
        /// _Auto = 0. For the other members, the value minus 1 equals the count of X after the p.
        /// For example, _XXpXXX = 4 has three X after the p.
        /// </summary>
        public enum TKomma
        {
            _Auto,
            _XXXXXp,
            _XXXXpX,
            _XXXpXX,
            _XXpXXX,
            _XpXXXX,
        };

        /// <summary>
        /// NoLK = 0, so LKn = n. For example, LK8 = 8.
        /// </summary>
        public enum TLKFkt
        {
            NoLK,
            LK1,
            LK2,
            LK3,
            LK4,
            LK5,
            LK6,
            LK7,
            LK8
        };

        /// <summary>
        /// _symmetrisch = 0 is the default, then 1 and 2.
        /// </summary>
        public enum TLKHystFkt
        {
            _symmetrisch,
            _unsym_links,
            _unsym_rechts,
        };

        /// <summary>
        /// keineLKQuit = 0, LKQuit = 1 and aktivLKQuit = 2.
        /// </summary>
        public enum TLKQuit
        {
            keineLKQuit,
            LKQuit,
            aktivLKQuit,
        };

        /// <summary>
        /// LKabsolut = 0 is the default, and LKrelativ = 1.
        /// </summary>
        public enum TLKWirkweise
        {
            LKabsolut,
            LKrelativ,
        };

        /// <summary>
        /// LinearTab = 0, and the values run to KundenLin4 = 32. The numbers in names do not match
        /// the values: Pt100 = 1, Pt1000 = 4 and Pt50 = 6.
        /// </summary>
        public enum TLinTabN
        {
            LinearTab,
            Pt100,
            Ni100,
            Pt500,
            Pt1000,
            Ni1000,
            Pt50,
            Cu50,
            PtKTY2L_116,
            Pt100G,
            Pt50G,
            Cu100G,
            Cu50G,
            CRCopel,
            FeCuNiLG,
            CuCuNiT,
            FeCuNiJ,
            CuCuNiU,
            FeCuNiL,
            NiCrNiK,
            PtRhPtS,
            PtRhPtR,
            PtRhPtB,
            NiCrSiN,
            NiCrCuNiE,
            W5ReW26C,
            W3ReW25D,
            In40Rh,
            Pt20RhPt,
            /// <summary>
            /// The KundenLinN members follow the last table member (Pt20RhPt = 28), so each equals
            /// 28 + N.
            /// </summary>
            KundenLin1,
            KundenLin2,
            KundenLin3,
            KundenLin4


        };

        /// <summary>
        /// _lduenn = 0 is the default, and _ldick = 1.
        /// </summary>
        public enum TLinienbreite
        {
            _lduenn,
            _ldick,
        };

        /// <summary>
        /// _mathe_inaktiv = 0 is the default, and _mathe_formel = 1.
        /// </summary>
        public enum TMATHE
        {
            _mathe_inaktiv,
            _mathe_formel,
        };

        /// <summary>
        /// noMatheFunkt = 0 is the default, and the values run to lFormel = 5.
        /// </summary>
        public enum TMaths
        {
            noMatheFunkt,
            differenz,
            verhaeltnis,
            relfeuchte,
            mFormel,
            lFormel
        };

        /// <summary>
        /// _kl_wert = 0 and _gr_wert = 1.
        /// </summary>
        public enum TMinMax
        {
            _kl_wert,
            _gr_wert,
        };

        /// <summary>
        /// _modma_lesen = 0 is the default, and _modma_schreiben = 1.
        /// </summary>
        public enum TModbusKommando
        {
            _modma_lesen,
            _modma_schreiben,
        };

        /// <summary>
        /// NF50Hz = 0 and NF60Hz = 1, which are not the frequencies in the names.
        /// </summary>
        public enum TNetzFrequenz
        {
            NF50Hz,
            NF60Hz,
        };

        /// <summary>
        /// _mittelwert = 0 through _economy = 5.
        /// </summary>
        public enum TNormBWerte
        {
            _mittelwert,
            _momentanwert,
            _minwert,
            _maxwert,
            _spitzenwert,
            _economy,
        };

        /// <summary>
        /// OBJEKT_ART_OFF = 0 is the default, and the values run to OBJEKT_ART_PROGRAM_CHOICE = 17.
        /// OBJEKT_ART_TEXT is 5 and OBJEKT_ART_TASTER is 15.
        /// </summary>
        public enum TObjektArt
        {
            OBJEKT_ART_OFF,
            OBJEKT_ART_ICON,
            OBJEKT_ART_ANALOGSIGNAL,
            OBJEKT_ART_INTEGERSIGNAL,
            OBJEKT_ART_BINAERSIGNAL,
            OBJEKT_ART_TEXT,
            OBJEKT_ART_RAHMEN,
            OBJEKT_ART_RECHTECK,
            OBJEKT_ART_ZEIT,
            OBJEKT_ART_BARGRAPH,
            OBJEKT_ART_UNIVERSELLE_ANZEIGE,
            OBJEKT_ART_FLOATEINGABE,
            OBJEKT_ART_TEXTEINGABE,
            OBJEKT_ART_ZEITEINGABE,
            OBJEKT_ART_BINAEREINGABE,
            OBJEKT_ART_TASTER,
            OBJEKT_ART_FENSTER_WECHSEL,
            OBJEKT_ART_PROGRAM_CHOICE
        };

        /// <summary>
        /// OBJEKTTYP_HORIZONTAL = 0 and OBJEKTTYP_VERTIKAL = 1.
        /// </summary>
        public enum TObjektTyp
        {
            OBJEKTTYP_HORIZONTAL,
            OBJEKTTYP_VERTIKAL,
        };

        /// <summary>
        /// _EREIGNISPFEIL_KEIN = 0 through _STOERUNG = 8. _ALARM_GEHEN is 3 and _ALARM_KOMMEN is 4.
        /// </summary>
        public enum TPFEIL_EREIGNIS
        {
            _EREIGNISPFEIL_KEIN,
            _EREIGNISPFEIL_AUS,
            _EREIGNISPFEIL_EIN,
            _ALARM_GEHEN,
            _ALARM_KOMMEN,
            _NETZ_AUS,
            _NETZ_EIN,
            _KOMMENTAR,
            _STOERUNG,
        };

        /// <summary>
        /// DatenTyp_Float = 0 through DatenTyp_Integer32 = 7.
        /// </summary>
        public enum TPNOItemDatenTyp
        {
            DatenTyp_Float,
            DatenTyp_Double,
            DatenTyp_Bit8,
            DatenTyp_Bit16,
            DatenTyp_Bit32,
            DatenTyp_Integer8,
            DatenTyp_Integer16,
            DatenTyp_Integer32,
        };

        /// <summary>
        /// None = 0, Out = 1, In = 2 and InOut = 3. InOut is numerically Out | In, and it has its
        /// own name.
        /// </summary>
        public enum TPNOItemDirection
        {
            ItemDirection_None,
            ItemDirection_Out,
            ItemDirection_In,
            ItemDirection_InOut,
        };

        /// <summary>
        /// ItemType_NotUsed = 0 is the default, and the values run to ItemType_Acyclic = 3.
        /// </summary>
        public enum TPNOItemType
        {
            ItemType_NotUsed,
            ItemType_CyclicFixed,
            ItemType_CyclicVar,
            ItemType_Acyclic
        };

        /// <summary>
        /// PN_Unknown = 0 is the default, and the values run to PN_Device_BlinkInd = 11.
        /// </summary>
        public enum TPNOProfinetStatus
        {
            PN_Unknown,
            PN_Link_Up,
            PN_Link_Down,
            PN_Network_Up,
            PN_Network_Down,
            PN_PLC_Connection_Up,
            PN_PLC_Connection_Down,
            PN_PLC_Connection_Timeout,
            PN_PLC_Reset_Request,
            PN_IP_Config_Change,
            PN_RI_Flag_Change,
            PN_Device_BlinkInd
        };

        /// <summary>
        /// PN_modeNONE_enum = 0 is the default, and the values run to PN_modeEtherCAT_enum = 7.
        /// </summary>
        public enum TPNOStackType
        {
            PN_modeNONE_enum,
            PN_modePROFIBUS_enum,
            PN_modePROFINET_enum,
            PN_modeEtherNetIP_enum,
            PN_modeModbusTCP_enum,
            PN_mode61850_enum,
            PN_modeBacnet_enum,
            PN_modeEtherCAT_enum
        };

        /// <summary>
        /// The order is not by the rate in the name. 10BASETX = 3 is greater than 100BASETX = 1,
        /// and 1000BASETX = 5, so a numeric comparison does not rank link speeds.
        /// </summary>
        public enum TPNOUebertragungsrate
        {
            PN_LINK_STATE_UNKNOWN,
            PN_LINK_STATE_100BASETX,
            PN_LINK_STATE_100BASETX_FD,
            PN_LINK_STATE_10BASETX,
            PN_LINK_STATE_10BASETX_FD,
            PN_LINK_STATE_1000BASETX,
            PN_LINK_STATE_1000BASETX_FD
        };

        /// <summary>
        /// PW_keine = 0 is the default, and the values run to PW_Zahl = 3.
        /// </summary>
        public enum TPWsKategorie
        {
            PW_keine,
            PW_gross,
            PW_klein,
            PW_Zahl,
        };
        /// <summary>
        /// The values are zero-based, so ParametersatzN = N - 1. For example, Parametersatz4 = 3.
        /// </summary>
        public enum TParametersatznummer
        {
            Parametersatz1,
            Parametersatz2,
            Parametersatz3,
            Parametersatz4,
        };

        /// <summary>
        /// _OptNoHW = 0 is the default, and the values run to _OptRS422_485HMI = 12.
        /// </summary>
        public enum TPlatinenTyp
        {
            _OptNoHW,
            _OptausWECHSLER_Regler,
            _OptausRELAIS_Regler,
            _OptausTRIAC_Regler,
            _OptausANALOG_Regler,
            _OptausLOGIK_Regler,
            _OpteinBIN_Regler,
            _OpteinANALOG_Regler,
            _OptRS232_Basis,
            _OptRS422_485_Basis,
            _OptProfibus_Basis,
            _OptRS232HMI,
            _OptRS422_485HMI,
        }; /* TPlatinenTyp */

        /// <summary>
        /// FestwRegler = 0 is the default, and ProgrammRegler = 1.
        /// </summary>
        public enum TProgFunkt
        {
            FestwRegler,
            ProgrammRegler,
        };

        /// <summary>
        /// ProgStopp = 0 is the default, then ProgRunW = 1 and ProgRunX = 2.
        /// </summary>
        public enum TProgNetzAus
        {
            ProgStopp,
            ProgRunW,
            ProgRunX,
        };

        /// <summary>
        /// StartAnfang = 0, StartIstwertX = 1 and StartZeitX = 2.
        /// </summary>
        public enum TProgStart
        {
            StartAnfang,
            StartIstwertX,
            StartZeitX,
        };

        /// <summary>
        /// StartOhneUhr = 0 is the default, then 1 and 2.
        /// </summary>
        public enum TProgTimeStart
        {
            StartOhneUhr,
            StartMitWochentag,
            StartMitDatum,
        };

        /// <summary>
        /// _Ksec = 0, _Kmin = 1, _Kstd = 2 and _Ktag = 3. These are one higher than the same steps
        /// in TRampVel, which has no seconds member, so a numeric cast between the two is off by
        /// one.
        /// </summary>
        public enum TProgVel
        {
            _Ksec,
            _Kmin,
            _Kstd,
            _Ktag,
        };

        /// <summary>
        /// NoRampe = 0 is the default, and the values run to RampDD = 3.
        /// </summary>
        public enum TRampFunkt
        {
            NoRampe,
            RampMM,
            RampHH,
            RampDD,
        };

        /// <summary>
        /// Kmin = 0, Kstd = 1 and Ktag = 2.
        /// </summary>
        public enum TRampVel
        {
            Kmin,
            Kstd,
            Ktag,
        };

        /// <summary>
        /// NoRegFkt = 0 is the default, and the values run to StetigReg = 5.
        /// </summary>
        public enum TRegKonf
        {
            NoRegFkt,
            ZweiPunktReg,
            DreiPunktReg,
            DreiPSchritt,
            StellungsReg,
            StetigReg,
        };

        /// <summary>
        /// StrP = 0 through StrPID = 4.
        /// </summary>
        public enum TRegStr
        {
            StrP,
            StrI,
            StrPD,
            StrPI,
            StrPID,
        };

        /// <summary>
        /// KennDirekt = 0 is the default, and KennInvers = 1.
        /// </summary>
        public enum TRegWirk
        {
            KennDirekt,
            KennInvers,
        };

        /// <summary>
        /// _regleraus = 0 is the default, and the values run to _manuell = 3.
        /// </summary>
        public enum TReglerModus
        {
            _regleraus,
            _regeln,
            _tune,
            _manuell,
        };

        /// <summary>
        /// _ResKeine = 0 is the default, and the values run to _ResFilepuffer = 6.
        /// </summary>
        public enum TResource
        {
            _ResKeine,
            _ResKonfWrite,
            _ResKonfRead,
            _ResDataRead,
            _ResBenListe,
            _ResBenListeUKonf,
            _ResFilepuffer,
        };

        /// <summary>
        /// Sollwertrampe = 0 is the default, and Sollwertsprung = 1.
        /// </summary>
        public enum TSWVorgabe
        {
            Sollwertrampe,
            Sollwertsprung,
        };

        /// <summary>
        /// _ausgeschaltet = 0, _Wartezeit = 1 and _Signal = 2.
        /// </summary>
        public enum TSchoner_Aktiv
        {
            _ausgeschaltet,
            _Wartezeit,
            _Signal,
        };


        /// <summary>
        /// noER8 = 0, so the digit in each ER8comN name is one less than its value: ER8com0 = 1 and
        /// ER8com1 = 2.
        /// </summary>
        public enum TSerER8
        {
            noER8,
            ER8com0,
            ER8com1,
        };

        /// <summary>
        /// serviceANZ = 0, serviceTIME = 1 and serviceDAY = 2.
        /// </summary>
        public enum TService
        {
            serviceANZ,
            serviceTIME,
            serviceDAY,
        };

        /// <summary>
        /// _Konfig2Default = 0 is the default, and the values run to _ExtCFloeschen = 9.
        /// </summary>
        public enum TServiceAuswahl
        {
            _Konfig2Default,
            _Default2Konfig,
            _DeleteDefaultKonfig,
            _SWUpdateCF,
            _ServiceData2CF,
            _Konfig2ExtCF,
            _ExtCF2KonfigHWCheck,
            _ExtCF2Konfig,
            _ExtCF2BenListe,
            _ExtCFloeschen,
        };

        /// <summary>
        /// a0_10V = 0 through a2_10V = 3. This order differs from TFuehlerArt, where e0_20mA is 7,
        /// not 1, so the two cannot be converted by number.
        /// </summary>
        public enum TSignalDIC
        {
            a0_10V,
            a0_20mA,
            a4_20mA,
            a2_10V,
        };

        /// <summary>
        /// _2MB = 0, _4MB = 1 and _8MB = 2, not the sizes in the names.
        /// </summary>
        public enum TSizeHistoryDRAM
        {
            _2MB,
            _4MB,
            _8MB,
        };
        /// <summary>
        /// BEN_ANGEMELDET_AKTIV = 0 is the default, and the values run to BEN_SYS_FEHLER = 13.
        /// BEN_PW_FALSCH is 7 and BEN_FERTIG is 12.
        /// </summary>
        public enum TStatusBenutzer
        {
            BEN_ANGEMELDET_AKTIV,
            BEN_ANGEMELDET_INAKT,
            BEN_PW_ABGELAUFEN,
            BEN_NEU,
            BEN_NEU_ABGELAUFEN,
            BEN_BENUTZER_INAKTIV,
            BEN_PW_GESPERRT,
            BEN_PW_FALSCH,
            BEN_ID_FALSCH,
            BEN_ABBRUCH,
            BEN_IN_ARBEIT,
            BEN_GUID_FALSCH,
            BEN_FERTIG,
            BEN_SYS_FEHLER
        };

        /// <summary>
        /// The values are zero-based, so _TasterAusgangN = N - 1. For example, _TasterAusgang16 =
        /// 15.
        /// </summary>
        public enum TTasterAusgang
        {
            _TasterAusgang1,
            _TasterAusgang2,
            _TasterAusgang3,
            _TasterAusgang4,
            _TasterAusgang5,
            _TasterAusgang6,
            _TasterAusgang7,
            _TasterAusgang8,
            _TasterAusgang9,
            _TasterAusgang10,
            _TasterAusgang11,
            _TasterAusgang12,
            _TasterAusgang13,
            _TasterAusgang14,
            _TasterAusgang15,
            _TasterAusgang16

        };

        /// <summary>
        /// GradC = 0 is the default, and GradF = 1.
        /// </summary>
        public enum TTempEinheit
        {
            GradC,
            GradF,
        };

        /// <summary>
        /// TEXT_FONT_12X12_PIXEL = 0 through TEXT_FONT_64X64_PIXEL = 7. The value is a position,
        /// not a pixel size.
        /// </summary>
        public enum TTextFont
        {
            TEXT_FONT_12X12_PIXEL,
            TEXT_FONT_13X13_PIXEL,
            TEXT_FONT_15X15_PIXEL,
            TEXT_FONT_24X24_PIXEL,
            TEXT_FONT_33X33_PIXEL,
            TEXT_FONT_37X37_PIXEL,
            TEXT_FONT_48X48_PIXEL,
            TEXT_FONT_64X64_PIXEL,
        };

        /// <summary>
        /// LEFT = 0 is the default, then RIGHT = 1 and CENTER = 2.
        /// </summary>
        public enum TTextJustification
        {
            TEXTJUSTIFICATION_LEFT,
            TEXTJUSTIFICATION_RIGHT,
            TEXTJUSTIFICATION_CENTER,
        };

        /// <summary>
        /// _timereinheit_hhhh = 0, hhmm = 1 and mmss = 2.
        /// </summary>
        public enum TTimerEinheit
        {
            _timereinheit_hhhh,
            _timereinheit_hhmm,
            _timereinheit_mmss,
        };

        /// <summary>
        /// _timerfunk_inaktiv = 0 is the default, and the values run to
        /// _timerfunk_zeitschalter_laufzeit = 3.
        /// </summary>
        public enum TTimerFunktion
        {
            _timerfunk_inaktiv,
            _timerfunk_timer,
            _timerfunk_zeitschalter,
            _timerfunk_zeitschalter_laufzeit,
        };

        /// <summary>
        /// _timersignal_high = 0, so the default is high and low is 1.
        /// </summary>
        public enum TTimerSignal
        {
            _timersignal_high,
            _timersignal_low,
        };

        /// <summary>
        /// _timerstart_stop = 0 is the default, then 1 and 2.
        /// </summary>
        public enum TTimerStart
        {
            _timerstart_stop,
            _timerstart_weiterlauf,
            _timerstart_neustart,
        };

        /// <summary>
        /// tuneSCHWING = 0 is the default, and tuneSPRUNG = 1.
        /// </summary>
        public enum TTuneArt
        {
            tuneSCHWING,
            tuneSPRUNG,
        };

        /// <summary>
        /// ausSCHALTEND = 0 through ausAUTO = 3.
        /// </summary>
        public enum TTuneAus
        {
            ausSCHALTEND,
            ausHALBLEITER,
            ausSTETIG,
            ausAUTO,
        };

        /// <summary>
        /// The values are zero-based: _januar = 0 and _dezember = 11.
        /// </summary>
        public enum TUhrMonat
        {
            _januar,
            _februar,
            _maerz,
            _april,
            _mai,
            _juni,
            _juli,
            _august,
            _september,
            _oktober,
            _november,
            _dezember,
        };

        /// <summary>
        /// _disable_mode = 0 is the default, and _uhrauto = 1.
        /// </summary>
        public enum TUhrUmschalt
        {
            _disable_mode,
            _uhrauto,
        };

        /// <summary>
        /// _erste_woche = 0 through _letzte_woche = 4.
        /// </summary>
        public enum TUhrWoche
        {
            _erste_woche,
            _zweite_woche,
            _dritte_woche,
            _vierte_woche,
            _letzte_woche,
        };

        /// <summary>
        /// Widerstand_400_Ohm = 0 and Widerstand_4000_Ohm = 1, not the ohm values in the names.
        /// </summary>
        public enum TWiderstandsmessbereich
        {
            Widerstand_400_Ohm,
            Widerstand_4000_Ohm,
        };

        /// <summary>
        /// _sonntag = 0 through _samstag = 6.
        /// </summary>
        public enum TWochentag
        {
            _sonntag,
            _montag,
            _dienstag,
            _mittwoch,
            _donnerstag,
            _freitag,
            _samstag,
        };

        /// <summary>
        /// There are 38 members. The first seven have the same values as TWochentag (0 to 6), so a
        /// numeric cast between the two keeps those names aligned.
        /// </summary>
        public enum TWochtag_Tag
        {
            _sonntag_uhr,
            _montag_uhr,
            _dienstag_uhr,
            _mittwoch_uhr,
            _donnerstag_uhr,
            _freitag_uhr,
            _samstag_uhr,
            /// <summary>
            /// The numbered members continue after the seventh, so _N = N + 6. For example, _1 = 7
            /// and _31 = 37, which is the highest value.
            /// </summary>
            _1,
            _2,
            _3,
            _4,
            _5,
            _6,
            _7,
            _8,
            _9,
            _10,
            _11,
            _12,
            _13,
            _14,
            _15,
            _16,
            _17,
            _18,
            _19,
            _20,
            _21,
            _22,
            _23,
            _24,
            _25,
            _26,
            _27,
            _28,
            _29,
            _30,
            _31,
        }; /*TWochtag_Tag */

        #endregion
    }  /*SystemIO*/


}
