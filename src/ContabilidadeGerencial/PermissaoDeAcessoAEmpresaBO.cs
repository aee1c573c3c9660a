/*
 * Holds IdEmpresa and IdUsuario with change-checked setters, so assigning 5 and then 5 again
 * raises only one notification.
 */
namespace Domain.ContabilidadeGerencial
{
	public class PermissaoDeAcessoAEmpresaBO : BasicBO
	{
		private int idEmpresa;
		private int idUsuario;

		public int IdEmpresa { get { return idEmpresa; } set { if (idEmpresa==value) { return; } idEmpresa=value; NotifyPropertyChanged(PropertyNames.IdEmpresa); } }
		public int IdUsuario { get { return idUsuario; } set { if (idUsuario==value) { return; } idUsuario=value; NotifyPropertyChanged(PropertyNames.IdUsuario); } }
	}
}
