namespace DRAVEVIO.DTM500.Library
{
	/// <summary>
	/// Determines whether a parameter dialog is called in "modal" (VARIANT_TRUE), i.e., the
	/// dialog is the frame (i.e, the main dialog of the parameterization application)
	/// or whether a parameter dialog is called inside the parameterization application frame (VARIANT_FALSE).
	/// </summary>
    /// <returns></returns>
    public delegate ViewResult GetFrameDialogsEnabledDelegate();
}
