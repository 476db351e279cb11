namespace BRINOTOR.Src
{
	/// <summary>
	/// Définit la source de l'appel de la boite de dialogue.
	/// </summary>
	public enum EnumCaller
    {
        /// <summary>
        /// Annuler.
        /// </summary>
        Cancel,
        /// <summary>
        /// Valider.
        /// </summary>
        Apply,
        /// <summary>
        /// Fermer.
        /// </summary>
        OK,
        /// <summary>
        /// Fermer la boite.
        /// </summary>
        Close_gui

    };
}
