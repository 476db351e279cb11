namespace BRINOTOR.Src
{
	/// <summary>
	/// Enumération des indexs d'icones.
	/// </summary>
	public enum ImageListIconIndex
	{
		/// <summary>
		/// Icone No modifié.
		/// </summary>
		Not_modified = 0,
		/// <summary>
		/// Icone Modifié.
		/// </summary>
		Modified = 1,
		/// <summary>
		/// Icone OK.
		/// </summary>
		Ok = 2,
		/// <summary>
		/// Icone maintenance.
		/// </summary>
		Maintenance = 3,
		/// <summary>
		/// Icone Out of specs.
		/// </summary>
		Out_of_specs = 4,
		/// <summary>
		/// Icone Fail.
		/// </summary>
		Fail = 6,
		/// <summary>
		/// Icone Test.
		/// </summary>
		Test = 5
        
    }
}
