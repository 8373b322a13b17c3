using System.ComponentModel;
namespace Renvenia.Model {

	/// <summary>
	/// Das Model besitzt die gesamte Logik.
	/// </summary>
	/// <remarks>Observer von PropertyChanged.</remarks>
	public interface IModel {
		/// <summary>
		/// Model bearbeiten.
		/// </summary>
		void work();

		/// <summary>
		/// Das <code>IModel</code> besitzt Observers,
		/// sie werden informiert.
		/// </summary>
		event PropertyChangedEventHandler PropertyChanged;
	}

}
