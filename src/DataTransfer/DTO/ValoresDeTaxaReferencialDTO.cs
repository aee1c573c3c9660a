using System;

namespace DataTransfer.DTO
{
    public class ValoresDeTaxaReferencialDTO
    {
        /// <summary>
        /// One reference rate's value as it is carried to ValorDeTaxaReferencialBO.Atualiza.
        /// </summary>
        public class ValorDTO
        {
            #region Get/Set
            public int IdTaxa { get; set; }
            public DateTime DataDeReferencia { get; set; }
            public decimal Valor { get; set; }
            #endregion
        }
    }
}
