/*
 * Holds IdContaCorrente and IdUsuario as ints whose setters call NotifyPropertyChanged only on a
 * real change, so assigning 0 to a new instance notifies nothing.
 */
namespace Domain.ContabilidadeGerencial
{
	public class PermissaoDeAcessoAContaCorrenteBO : BasicBO
	{
		private int idContaCorrente;
		private int idUsuario;

		public int IdContaCorrente { get { return idContaCorrente; } set { if (idContaCorrente==value) { return; } idContaCorrente=value; NotifyPropertyChanged(PropertyNames.IdContaCorrente); } }
		public int IdUsuario { get { return idUsuario; } set { if (idUsuario==value) { return; } idUsuario=value; NotifyPropertyChanged(PropertyNames.IdUsuario); } }
	}
}
