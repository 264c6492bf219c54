namespace SelroTro.ObiektyDanych
{
    /// <summary>
    /// A pricing factor, built from one record "nr|nazwa|aktywny|zewnetrzny|uwagi" of
    /// ZWSlowniki.ZwrocListeFaktor. The notes come last, so a '|' inside them stays theirs.
    /// </summary>
    public class CLFaktor
    {
        public int NrFaktora { get; }
        public string Nazwa { get; }
        public char Aktywny { get; }
        public char Zewnetrzny { get; }
        public string Uwagi { get; }

        public CLFaktor(string[] info)
            : this(int.Parse(info[0]), info[1], string.Join("|", info, 4, info.Length - 4), info[2][0], info[3][0])
        {
        }

        public CLFaktor(int nrFaktora, string nazwa, string uwagi, char aktywny, char zewnetrzny)
        {
            NrFaktora = nrFaktora;
            Nazwa = nazwa;
            Uwagi = uwagi;
            Aktywny = aktywny;
            Zewnetrzny = zewnetrzny;
        }
    }
}
