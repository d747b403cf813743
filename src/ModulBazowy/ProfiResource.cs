namespace SelroTro.ModulBazowy
{
    /// <summary>
    /// Button and label texts shared by the forms.
    /// </summary>
    public static class ProfiResource
    {
        public const string Anuluj = "Anuluj";
        public const string Zapisz = "Zapisz";
        public const string Uwagi = "Uwagi";
    }
}
