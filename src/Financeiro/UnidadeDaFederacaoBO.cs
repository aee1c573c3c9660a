/*
 * Stores a federation unit's Sigla and Nome, plus a nullable CSRT id and a CSRT string kept
 * separately for homologation and for production. Every setter compares the incoming value with
 * its backing field and returns early when they are equal. OnPropertyChanged therefore runs only
 * on a real change, and each call passes the matching member of kd.
 */
using System;

namespace Domain.Financeiro
{
    public class UnidadeDaFederacaoBO : BasicBO
    {
        #region Propriedades Sintéticas

        private string _Sigla;

        public string Sigla
        {
            get { return this._Sigla; }
            set
            {
                // The ordinal comparison is case-sensitive, so changing "sp" to "SP" counts as a
                // change and notifies, while assigning null over null does nothing.
                if (string.Equals(_Sigla, value, StringComparison.Ordinal)) return;
                _Sigla = value;
                OnPropertyChanged(kd.Sigla);
            }
        }

        #endregion Propriedades Sintéticas

        #region Propriedades Analíticas

        private string _Nome;

        public string Nome
        {
            get { return this._Nome; }
            set
            {
                if (string.Equals(_Nome, value, StringComparison.Ordinal)) return;
                _Nome = value;
                OnPropertyChanged(kd.Nome);
            }
        }

        #endregion Propriedades Analíticas

        #region Propriedades Mutáveis

        /// <summary>
        /// Null here means no id is set, and assigning null again raises nothing.
        /// </summary>
        private Int32? _IdCsrtNFeHomologacao;

        public Int32? IdCsrtNFeHomologacao
        {
            get { return this._IdCsrtNFeHomologacao; }
            set
            {
                // Nullable.Equals treats two nulls as equal but null and 0 as different, so
                // clearing an id of 0 to null still notifies.
                if (System.Nullable.Equals(_IdCsrtNFeHomologacao, value)) return;
                _IdCsrtNFeHomologacao = value;
                OnPropertyChanged(kd.IdCsrtNFeHomologacao);
            }
        }

        private Int32? _IdCsrtNFeProducao;

        public Int32? IdCsrtNFeProducao
        {
            get { return this._IdCsrtNFeProducao; }
            set
            {
                if (System.Nullable.Equals(_IdCsrtNFeProducao, value)) return;
                _IdCsrtNFeProducao = value;
                OnPropertyChanged(kd.IdCsrtNFeProducao);
            }
        }

        private string _CsrtNFeHomologacao;

        public string CsrtNFeHomologacao
        {
            get { return this._CsrtNFeHomologacao; }
            set
            {
                if (string.Equals(_CsrtNFeHomologacao, value, StringComparison.Ordinal)) return;
                _CsrtNFeHomologacao = value;
                OnPropertyChanged(kd.CsrtNFeHomologacao);
            }
        }

        private string _CsrtNFeProducao;

        public string CsrtNFeProducao
        {
            get { return this._CsrtNFeProducao; }
            set
            {
                // No trimming is done, so "abc " replacing "abc" is a change and notifies.
                if (string.Equals(_CsrtNFeProducao, value, StringComparison.Ordinal)) return;
                _CsrtNFeProducao = value;
                OnPropertyChanged(kd.CsrtNFeProducao);
            }
        }

        #endregion Propriedades Mutáveis
    }
}
