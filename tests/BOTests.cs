/*
 * xUnit tests check which PropertyChanged notifications the business objects raise, and in what
 * order. Each test subscribes through Ouve and compares the list of recorded property names with
 * an exact expected sequence. The first group sets each property once and expects one notification
 * per assignment, in assignment order. The second group pins down what counts as unchanged. It
 * covers equal values, ordinal string comparison, null nullable ids, decimal scale and DateTime
 * kind. It also covers Atualiza copying a DTO field by field and failing on null before anything
 * changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DataTransfer.DTO;
using Domain.ContabilidadeGerencial;
using Domain.Financeiro;
using Xunit;

namespace Domain.Tests
{
    public class BOTests
    {
        /// <summary>
        /// All subscribed objects add to one shared list, so with several objects the names
        /// interleave in call order. The list is returned empty and fills as setters run. The
        /// foreach variable is fresh on each iteration, so each handler checks against its own
        /// object. A failed Assert.Same throws inside the handler and so out of the setter that
        /// raised the event.
        /// </summary>
        private static List<string> Ouve(params INotifyPropertyChanged[] bos)
        {
            var nomes = new List<string>();
            foreach (var bo in bos)
                bo.PropertyChanged += (sender, e) => { Assert.Same(bo, sender); nomes.Add(e.PropertyName); };
            return nomes;
        }

        #region Notificações de cada BO

        [Fact]
        public void CfopBO_NotificaCadaPropriedadeAlterada()
        {
            var cfop = new CfopBO();
            var nomes = Ouve(cfop);
            cfop.Nome = "Venda"; cfop.ForaDoEstado = true; cfop.UtilizavelEmNFSe = true; cfop.UtilizavelEmCTe = true;
            cfop.CreditoIcms = true; cfop.CreditoIcmsST = true; cfop.CreditoIpi = true; cfop.Natureza = "Saida";
            // The comparison is exact and ordered, so a missing, repeated or reordered
            // notification fails the test.
            Assert.Equal(new[] { "Nome", "ForaDoEstado", "UtilizavelEmNFSe", "UtilizavelEmCTe", "CreditoIcms", "CreditoIcmsST", "CreditoIpi", "Natureza" }, nomes);
            Assert.Equal("Venda", cfop.Nome);
            Assert.Equal("Saida", cfop.Natureza);
        }

        [Fact]
        public void PermissaoDeAcessoAContaCorrenteBO_NotificaCadaPropriedadeAlterada()
        {
            var permissao = new PermissaoDeAcessoAContaCorrenteBO();
            var nomes = Ouve(permissao);
            permissao.IdUsuario = 1; permissao.IdContaCorrente = 10;
            Assert.Equal(new[] { "IdUsuario", "IdContaCorrente" }, nomes);
            Assert.Equal(10, permissao.IdContaCorrente);
        }

        [Fact]
        public void PermissaoDeAcessoAEmpresaBO_NotificaCadaPropriedadeAlterada()
        {
            var permissao = new PermissaoDeAcessoAEmpresaBO();
            var nomes = Ouve(permissao);
            permissao.IdUsuario = 1; permissao.IdEmpresa = 20;
            Assert.Equal(new[] { "IdUsuario", "IdEmpresa" }, nomes);
            Assert.Equal(20, permissao.IdEmpresa);
        }

        [Fact]
        public void UnidadeDaFederacaoBO_NotificaCadaPropriedadeAlterada()
        {
            var uf = new UnidadeDaFederacaoBO();
            var nomes = Ouve(uf);
            uf.Sigla = "SP"; uf.Nome = "Sao Paulo"; uf.IdCsrtNFeHomologacao = 1; uf.IdCsrtNFeProducao = 2;
            uf.CsrtNFeHomologacao = "H"; uf.CsrtNFeProducao = "P";
            Assert.Equal(new[] { "Sigla", "Nome", "IdCsrtNFeHomologacao", "IdCsrtNFeProducao", "CsrtNFeHomologacao", "CsrtNFeProducao" }, nomes);
            Assert.Equal("H", uf.CsrtNFeHomologacao);
            Assert.Equal("P", uf.CsrtNFeProducao);
        }

        [Fact]
        public void ValorDeTaxaReferencialBO_NotificaCadaPropriedadeAlterada()
        {
            var taxa = new ValorDeTaxaReferencialBO();
            var nomes = Ouve(taxa);
            taxa.IdTaxa = 3; taxa.DataDeReferencia = new DateTime(2026, 12, 1); taxa.Valor = 1.5m;
            Assert.Equal(new[] { "IdTaxa", "DataDeReferencia", "Valor" }, nomes);
            Assert.Equal(1.5m, taxa.Valor);
        }

        [Fact]
        public void Atualiza_CopiaODTOENotificaCadaCampo()
        {
            var taxa = new ValorDeTaxaReferencialBO();
            var nomes = Ouve(taxa);
            taxa.Atualiza(new ValoresDeTaxaReferencialDTO.ValorDTO { IdTaxa = 3, DataDeReferencia = new DateTime(2026, 12, 1), Valor = 1.5m });
            // The expected order differs from the DTO initializer order, so this pins the order in
            // which Atualiza assigns the fields.
            Assert.Equal(new[] { "DataDeReferencia", "IdTaxa", "Valor" }, nomes);
            Assert.Equal(3, taxa.IdTaxa);
            Assert.Equal(new DateTime(2026, 12, 1), taxa.DataDeReferencia);
            Assert.Equal(1.5m, taxa.Valor);
        }

        #endregion

        #region Regras de comparação

        [Fact]
        public void ValorInalterado_NaoNotifica()
        {
            // The object initializers run before Ouve subscribes, so the notifications from these
            // first assignments are never recorded.
            var cfop = new CfopBO { CreditoIpi = true };
            var conta = new PermissaoDeAcessoAContaCorrenteBO { IdContaCorrente = 10 };
            var empresa = new PermissaoDeAcessoAEmpresaBO { IdEmpresa = 20 };
            var taxa = new ValorDeTaxaReferencialBO { IdTaxa = 3 };
            var nomes = Ouve(cfop, conta, empresa, taxa);
            cfop.CreditoIpi = true; conta.IdContaCorrente = 10; empresa.IdEmpresa = 20; taxa.IdTaxa = 3;
            Assert.Empty(nomes);
        }

        [Fact]
        public void Strings_ComparamOrdinalmente()
        {
            var cfop = new CfopBO();
            var uf = new UnidadeDaFederacaoBO();
            var nomesCfop = Ouve(cfop);
            var nomesUf = Ouve(uf);

            // Assigning null raises nothing, which means the test expects these string properties
            // to start out null.
            cfop.Nome = null; uf.Sigla = null;
            Assert.Empty(nomesCfop);
            Assert.Empty(nomesUf);

            // Trace: null to "" notifies, "" to "abc" notifies, "abc" to "abc" does not, and "abc"
            // to "ABC" notifies because case matters. That gives three names for each object.
            cfop.Nome = ""; uf.Sigla = "";
            cfop.Nome = "abc"; uf.Sigla = "sp";
            cfop.Nome = "abc"; uf.Sigla = "sp";
            cfop.Nome = "ABC"; uf.Sigla = "SP";
            Assert.Equal(new[] { "Nome", "Nome", "Nome" }, nomesCfop);
            Assert.Equal(new[] { "Sigla", "Sigla", "Sigla" }, nomesUf);
        }

        [Fact]
        public void IdsAnulaveis_NuloIgualANulo()
        {
            var uf = new UnidadeDaFederacaoBO();
            var nomes = Ouve(uf);
            // A nullable id starts as null, so null to null is no change. Then null to 5 notifies,
            // 5 to 5 does not, and 5 to null notifies, for two events.
            uf.IdCsrtNFeHomologacao = null;
            Assert.Empty(nomes);
            uf.IdCsrtNFeHomologacao = 5;
            uf.IdCsrtNFeHomologacao = 5;
            uf.IdCsrtNFeHomologacao = null;
            Assert.Equal(new[] { "IdCsrtNFeHomologacao", "IdCsrtNFeHomologacao" }, nomes);
            // The production id was never assigned, so it must still be its default null.
            Assert.Null(uf.IdCsrtNFeProducao);
        }

        [Fact]
        public void Taxa_EscalaDoValorEKindDaDataNaoContamComoMudanca()
        {
            // 1.0m and 1.00m are equal decimals despite their different scale. DateTime equality
            // compares ticks only, so Local and Utc values with the same ticks are equal and
            // neither assignment may notify.
            var taxa = new ValorDeTaxaReferencialBO { Valor = 1.0m, DataDeReferencia = new DateTime(2026, 12, 1, 0, 0, 0, DateTimeKind.Local) };
            var nomes = Ouve(taxa);
            taxa.Valor = 1.00m;
            taxa.DataDeReferencia = new DateTime(2026, 12, 1, 0, 0, 0, DateTimeKind.Utc);
            Assert.Empty(nomes);
        }

        [Fact]
        public void Atualiza_NotificaSoOsCamposQueDiferem()
        {
            var taxa = new ValorDeTaxaReferencialBO { IdTaxa = 3, DataDeReferencia = new DateTime(2026, 12, 1), Valor = 1.5m };
            var nomes = Ouve(taxa);
            // Only Valor differs from the current state, so Atualiza must compare each field
            // rather than notify all three.
            taxa.Atualiza(new ValoresDeTaxaReferencialDTO.ValorDTO { IdTaxa = 3, DataDeReferencia = new DateTime(2026, 12, 1), Valor = 1.75m });
            Assert.Equal(new[] { "Valor" }, nomes);
            Assert.Equal(1.75m, taxa.Valor);
        }

        [Fact]
        public void Atualiza_ComNuloLancaSemAlterarCampos()
        {
            var taxa = new ValorDeTaxaReferencialBO { IdTaxa = 3, DataDeReferencia = new DateTime(2026, 12, 1), Valor = 1.5m };
            var nomes = Ouve(taxa);
            // A null DTO must fail with NullReferenceException before any field is assigned,
            // leaving all three values and the event list untouched.
            Assert.Throws<NullReferenceException>(() => taxa.Atualiza(null));
            Assert.Empty(nomes);
            Assert.Equal(3, taxa.IdTaxa);
            Assert.Equal(new DateTime(2026, 12, 1), taxa.DataDeReferencia);
            Assert.Equal(1.5m, taxa.Valor);
        }

        #endregion
    }
}
