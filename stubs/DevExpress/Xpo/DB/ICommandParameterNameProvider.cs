// Stand-in for DevExpress.Xpo.DB.ICommandParameterNameProvider: the name formats a provider accepts for command parameters.
namespace DevExpress.Xpo.DB {
	public interface ICommandParameterNameProvider {
		string[] GetCommandParameterNameFormats();
	}
}
