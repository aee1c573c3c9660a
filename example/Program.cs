/*
 * Builds one of each of five business objects and subscribes a single printer to their
 * PropertyChanged events, so each reported change prints as the type name and the property name.
 * It then sets their properties, assigns an unchanged Nome, and finally copies a ValorDTO into the
 * rate object with Atualiza.
 */
using System;
using System.ComponentModel;
using DataTransfer.DTO;
using Domain.ContabilidadeGerencial;
using Domain.Financeiro;

var cfop = new CfopBO();
var conta = new PermissaoDeAcessoAContaCorrenteBO();
var empresa = new PermissaoDeAcessoAEmpresaBO();
var uf = new UnidadeDaFederacaoBO();
var taxa = new ValorDeTaxaReferencialBO();
// Each object is used only through INotifyPropertyChanged here, so a single loop and lambda serve
// all five types.
foreach (INotifyPropertyChanged bo in new INotifyPropertyChanged[] { cfop, conta, empresa, uf, taxa })
    bo.PropertyChanged += (sender, e) => Console.WriteLine(sender.GetType().Name + "." + e.PropertyName);

cfop.Nome = "Venda de mercadoria"; cfop.Natureza = "Venda"; cfop.CreditoIcms = true;
conta.IdUsuario = 1; conta.IdContaCorrente = 10;
empresa.IdUsuario = 1; empresa.IdEmpresa = 20;
uf.Sigla = "SP"; uf.Nome = "Sao Paulo"; uf.IdCsrtNFeProducao = 5; uf.CsrtNFeProducao = "CSRT";
taxa.IdTaxa = 1; taxa.DataDeReferencia = new DateTime(2026, 12, 1); taxa.Valor = 1.5m;

Console.WriteLine("-- cfop.Nome set again, unchanged:");
// The tests expect reassigning an equal value to raise nothing, so no line should print after the
// marker above.
cfop.Nome = "Venda de mercadoria";

Console.WriteLine("-- taxa.Atualiza(ValorDTO):");
taxa.Atualiza(new ValoresDeTaxaReferencialDTO.ValorDTO { IdTaxa = 1, DataDeReferencia = new DateTime(2026, 12, 2), Valor = 1.75m });
