/*
 * Holds one reference-rate value, made of a rate id, a reference date and an amount, as a business
 * object derived from BasicBO. Each public property passes through a private property whose setter
 * stores the value and calls LimpaPropertyChanged with that property's name constant only when the
 * value differs, and Atualiza copies all three fields from a DTO through those setters.
 */
using System;
using Constants;

namespace Domain.Financeiro
{
    public class ValorDeTaxaReferencialBO : BasicBO
    {
        #region Atributos
        private int _idTaxa;
        private int _IdTaxa
        {
            get { return _idTaxa; }
            set
            {
                // Returning early on an equal id means reassigning the same value never calls
                // LimpaPropertyChanged.
                if (_idTaxa == value)
                    return;
                _idTaxa = value;
                LimpaPropertyChanged(NomesDePropriedade.IdTaxa);
            }
        }

        private DateTime _dataDeReferencia;
        private DateTime _DataDeReferencia
        {
            get { return _dataDeReferencia; }
            set
            {
                // DateTime.Equals compares ticks only, so a date differing just in Kind counts as
                // unchanged.
                if (_dataDeReferencia.Equals(value))
                    return;
                _dataDeReferencia = value;
                LimpaPropertyChanged(NomesDePropriedade.DataDeReferencia);
            }
        }

        private decimal _valor;
        private decimal _Valor
        {
            get { return _valor; }
            set
            {
                if (_valor.Equals(value))
                    return;
                _valor = value;
                LimpaPropertyChanged(NomesDePropriedade.Valor);
            }
        }

        #endregion

        #region Get/Set
        /// <summary>
        /// Routing through the private properties makes every assignment, including those made by
        /// Atualiza, go through the change check.
        /// </summary>
        public int IdTaxa { get { return _IdTaxa; } set { _IdTaxa = value; } }
        public DateTime DataDeReferencia { get { return _DataDeReferencia; } set { _DataDeReferencia = value; } }
        public decimal Valor{ get { return _Valor; } set { _Valor = value; } }
        #endregion
        /// <summary>
        /// Each copied field triggers LimpaPropertyChanged only if its value differs from the
        /// current one.
        /// </summary>
        public void Atualiza(DataTransfer.DTO.ValoresDeTaxaReferencialDTO.ValorDTO valorDTO)
        {
            DataDeReferencia = valorDTO.DataDeReferencia;
            IdTaxa = valorDTO.IdTaxa;
            Valor = valorDTO.Valor;
        }
    }
}
