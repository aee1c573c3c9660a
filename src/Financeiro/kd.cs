namespace Domain.Financeiro
{
    /// <summary>
    /// Names of the public properties that UnidadeDaFederacaoBO reports as changed.
    /// </summary>
    public static class kd
    {
        #region UnidadeDaFederacaoBO

        public const string Sigla = "Sigla";
        public const string Nome = "Nome";
        public const string IdCsrtNFeHomologacao = "IdCsrtNFeHomologacao";
        public const string IdCsrtNFeProducao = "IdCsrtNFeProducao";
        public const string CsrtNFeHomologacao = "CsrtNFeHomologacao";
        public const string CsrtNFeProducao = "CsrtNFeProducao";

        #endregion UnidadeDaFederacaoBO
    }
}
