namespace Constants
{
    /// <summary>
    /// Names of the public properties that ValorDeTaxaReferencialBO reports as changed.
    /// </summary>
    public static class NomesDePropriedade
    {
        #region ValorDeTaxaReferencialBO

        public const string IdTaxa = "IdTaxa";
        public const string DataDeReferencia = "DataDeReferencia";
        public const string Valor = "Valor";

        #endregion ValorDeTaxaReferencialBO
    }
}
