namespace DRAVEVIO.DTM500.Library
{
	/// <summary>
	/// Summary description for CMFilterItem.
	/// </summary>
	public class CMFilterItem
	{
		public CMFilterItem()
		{
		}
		private string strResponseCode = string.Empty;
		/// <summary>
		/// CMHelp fills ErrorCode from the DoActionNo attribute and ErrorActionCode from
		/// ErrorCodeNo, and writes them back under the same attribute names.
		/// </summary>
		private int intErrorCode;
		private int intErrorActionCode;

		/// <summary>
		/// Get Set Response Code
		/// </summary>
		public string ResponseCode
		{
			get
			{
				return strResponseCode;
			}
			set
			{
				strResponseCode = value;
			}
		}

		/// <summary>
		/// get set error code
		/// </summary>
		public int ErrorCode
		{
			get
			{
				return intErrorCode;
			}
			set
			{
				intErrorCode = value;
			}
		}

		/// <summary>
		/// get set error action code
		/// </summary>
		public int ErrorActionCode
		{
			get
			{
				return intErrorActionCode;
			}
			set
			{
				intErrorActionCode = value;
			}
		}
	}
}
