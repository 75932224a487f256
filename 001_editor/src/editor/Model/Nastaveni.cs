using System.Text;
using editor.Data;

namespace editor
{
    /// <summary>
    /// The editor's user settings (nastavení): MainWindow.LoadSettings fills them at start, the
    /// settings menus and dialogs change them, and the data layer reads them.
    /// </summary>
    public static class Nastaveni
    {
        public enum FaceRelinkFormMode { Both, Face, Hair }

        /// <summary>
        /// Locks of the FM converter: each one set keeps that part of the PES player as it is.
        /// </summary>
        public class FmConverterSettings
        {
            public bool NeaktualizovatJmenoHrace;
            public bool NeaktualizovatVyskuPlusVahuHrace;
            public bool NemenitKartyP;
            public bool NemenitNarodnost;
            public bool NemenitRegistrovanouPozici;
            public bool NemenitVekHrace;
            public bool NemenitVlastnosti;
        }

        public static FmConverterSettings FmConverter = new FmConverterSettings();

        /// <summary>Index of the language of team names (Names[...]).</summary>
        public static int _CFG_zvolenyJazyk;
        public static Encoding kodovaniSouboru = Encoding.Default;
        public static NameType _CFG_teamNames = NameType.NoChanges;
        public static NameType _CFG_playerNames = NameType.NoChanges;
        /// <summary>Window opacity; 0 is read as "not set" and replaced by 1 at start.</summary>
        public static double _CFG_pruhlednost;
        public static int _CFG_minimalniHodnotaProKonverziPoziceFM;
        public static int _CFG_defaultAdjustValue;
        public static bool _CFG__StatsAdjust_PouzitViceTymu;
        public static bool _CFG_pouzijUpravyFMvypoctu;
        public static bool _CFG_rememberTeamInFM;
        public static bool _CFG_pouzivejRegistrovanouPoziciProCSV;
        public static bool _CFG_coloredInfo;
        public static bool _CFG_ZapleSrovnaniProtiOF2;
        public static MainWindow.PlayerComparisonType _CFG_TypSrovnaniProtiOF2;
        public static MainWindow.GuiStateType _EDITOR_SETTING_StateOfGUI;
        public static bool _CFG_vypnoutTemata;
        public static bool _CFG_pouzijZelenyTravnik;
        public static bool _CFG_automatickyOpravIndexKopacek;
        public static bool _CFG_UlozIdProExtraChlTymy;
        public static bool CFG_LoadExtraTeamsWitInGameIdEqaulsToZero;
        public static FaceRelinkFormMode SETTING_FaceRelinkFormMode;
        public static bool IsAutoLoadAndSaveOfChantsRelinkFileActive;
        public static string AutoLoadAndSaveOfChantsRelinkFilePath = string.Empty;
    }
}
