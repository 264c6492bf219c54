/*
 * Gives fixed Polish captions for buttons and labels; each property returns the same literal on
 * every call, with no lookup or localisation.
 */
namespace SelroTro.Ogolne
{
    /// <summary>Captions shared by every form of the program.</summary>
    public static class ProfiResource
    {
        public static string Anuluj => "Anuluj";
        public static string Dni => "Dni";
        public static string Dodaj => "Dodaj";
        public static string EdytujPrzegladaj => "Edytuj / przeglądaj";
        public static string Miejscowosc => "Miejscowość";
        public static string Nazwa => "Nazwa";
        public static string Panstwo => "Państwo";
        public static string Usun => "Usuń";
        public static string Uwagi => "Uwagi";
        public static string Zapisz => "Zapisz";
    }
}
