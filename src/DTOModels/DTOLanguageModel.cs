namespace Step.Model.DTOModels
{
	/// <summary>
	/// Represents a language configuration.
	/// </summary>
	public class DTOLanguageModel
	{
		/// <summary>
		/// Display name and ISO code of a language.
		/// </summary>
		public string Name;
		public string IsoId;
	}
}
