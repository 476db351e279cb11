using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Text;
using Microsoft.Win32;
using System.Runtime.InteropServices;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>Utility functions for access to the device</summary>
    public sealed class DTGHelper
    {
        internal static DTGDebuggerHelper objDTGDebuggerHelper = DTGDebuggerHelper.GetInstance;
        private static String strComponentName = "DTGHelper";     // for logging purposes

        /// <summary>
        /// arrMonths can be initialised before ENG3MONTH in the text because a const is fixed at
        /// compile time.
        /// </summary>
        private static string[] arrMonths = ENG3MONTH.Split(' ');
        private const string ENG3MONTH = "Jan Feb Mar Apr May Jun Jul Aug Sep Oct Nov Dec";
        /// <summary>
        /// LCID 1033 is en-US. Dates are parsed with this fixed culture so that "year/month/day"
        /// text does not depend on the thread's culture.
        /// </summary>
        private static CultureInfo objTempUsCulture = new CultureInfo(1033);
        private const int MAX_INT32 = 0x7fffffff;
        private const long TWO_POWER32 = (long)0x100000000;
        internal const String HEXPREFIX = "0x";
        internal const String BINPREFIX = "0b";
        const int FLOAT_BIT_SIZE = 32;    //Input/Output (LH_Float type/ RH_Float type)
        const int DOUBLE_BIT_SIZE = 32;
        const int HART_DATE_BIT_SIZE = 24;

        private DTGHelper()
        { }

        /// <summary>
        /// Convert a byte[] and returns an int[]
        /// </summary>
        /// <param name="arrBytes">The bytes to convert to an integer array</param>
        /// <remarks>Character conversion is one of the operations that require byte conversion to an integer array</remarks>
        [CLSCompliant(false)]
        public static int[] ByteArrToIntArr(byte[] arrBytes)
        {
            int[] iArrOut = new int[0];

            if (arrBytes != null)
            {
                iArrOut = new int[arrBytes.Length];

                for (int iCount = 0; iCount < arrBytes.Length; iCount++)
                {
                    iArrOut [iCount] = arrBytes [iCount];
                }
            }
            return iArrOut;
        }

        /// <summary>
        /// Constructs a double data type value from bytes in an array.
        /// </summary>
        /// <param name="value">byte array.</param>
        /// <returns>double value constructed from the bytes passed.</returns>
        /// <remarks>Only 8 bytes will be used to construct the result.</remarks>
        [CLSCompliant(false)]
        public static String ByteToDouble(ref int[] value)
        {
            // At least 8 entries are needed for a double. Fewer, or null, gives an empty string
            // rather than an error code.
            if (value == null || value.Length < 8)
            {
                return String.Empty;
            }
            byte[] bytes = IntArrToByteArr(value);
            // Reversing the bytes treats the input as most significant byte first, the reverse of
            // the platform order BitConverter expects.
            Array.Reverse(bytes);
            return BitConverter.ToDouble(bytes, 0).ToString();
        }
        /// <summary>
        /// Converts an uint to double 
        /// </summary>
        /// <param name="iInputValue">pass uint to be converted
        /// </param>
        /// <returns>double value
        /// </returns>
        [CLSCompliant(false)]
        public static double ConvertUIntToDouble(uint iInputValue)
        {
            double dblOutputVal = 0;
            if (iInputValue < 0)
            {       //Highest bit set
                dblOutputVal = TWO_POWER32 + iInputValue;
            }
            else
            {
                dblOutputVal = iInputValue;
            }
            return dblOutputVal;
        }

        /// <summary>
        /// Converts an double to unsigned int 
        /// </summary>
        /// <param name="dblInputVal">Input double to be converted</param>
        /// <param name="iOutputVal">Byref unsigned integer contaning the output of the conversion</param>
        /// <returns>GeneralCodes: DTM_E_..., DTM_S_STANDARD, DTM_E_CONVERSIONERR</returns>
        [CLSCompliant(false)]
        public static GeneralCodes ConvertDoubleToUInt(double dblInputVal, out uint iOutputVal)
        {
            iOutputVal = 0;
            // Only values from 0 up to but not including 2^32 are accepted. Anything else returns
            // DTM_E_CONVERSIONERR with an output of 0.
            if ((dblInputVal < TWO_POWER32) && (dblInputVal >= 0))
            {
                // check if the value is greater than max int in 32 bits system
                if (dblInputVal > MAX_INT32)
                {
                    // Values above Int32.MaxValue are shifted down by 2^32 to fit Convert.ToInt32,
                    // and the bits are then read back as unsigned. For example, 3000000000 becomes
                    // -1294967296, which casts back to 3000000000.
                    iOutputVal = unchecked((uint)Convert.ToInt32(dblInputVal - TWO_POWER32));
                }
                else
                {
                    iOutputVal = Convert.ToUInt32(dblInputVal);
                }
                return GeneralCodes.DTM_S_STANDARD;
            }
            return GeneralCodes.DTM_E_CONVERSIONERR;
        }

        /// <summary>
        /// Converts a BCD integer to double
        /// </summary>
        /// <param name="intInputValue">BCD value to be converted</param>
        /// <param name="dblOutputValue">Byref double containing the output of the conversion</param>
        /// <returns>GeneralCodes: DTM_E_..., DTM_S_STANDARD, DTM_E_FAIL, DTM_E_CONVERSIONERR</returns>
        [CLSCompliant(false)]
        public static GeneralCodes ConvertBcdToDouble(int intInputValue, out double dblOutputValue)
        {
            dblOutputValue = 0;

            try
            {
                GeneralCodes DTM_result = GeneralCodes.DTM_E_FAIL;

                int iExp = 1; //Multiplication factor
                // Each 4-bit nibble is read as one decimal digit, lowest first. For example,
                // 0x1234 gives 1234. An input of 0 never enters the loop, so the result stays
                // DTM_E_FAIL with an output of 0.
                while (intInputValue > 0)
                {
                    Byte bytVal = Convert.ToByte(intInputValue & 0xF);  //Take lowest 4 bits
                    // Nibbles 0xA to 0xF are not decimal digits. Reaching one stops the loop and
                    // reports DTM_E_CONVERSIONERR.
                    if (bytVal < 0xA)
                    {
                        if (intInputValue < 0)
                        {
                            intInputValue = (intInputValue & MAX_INT32) / 0x10;
                            intInputValue |= (0x8000000);
                        }
                        else
                        {
                            intInputValue /= 0x10;
                        }
                        dblOutputValue += iExp * bytVal;
                        if (intInputValue > 0)
                        {
                            iExp *= 10;
                        }
                        else
                        {
                            DTM_result = GeneralCodes.DTM_S_STANDARD;
                        }
                    }
                    else
                    {
                        intInputValue = 0; //exit loop
                        DTM_result = GeneralCodes.DTM_E_CONVERSIONERR;  //BCD value out of range
                    }
                }
                return DTM_result;
            }
            catch (ArgumentException ex)
            {
                return GeneralCodes.DTM_E_CONVERSIONERR;
            }
            catch (FormatException ex)
            {
                return GeneralCodes.DTM_E_CONVERSIONERR;
            }
            catch (OverflowException ex)
            {
                return GeneralCodes.DTM_E_CONVERSIONERR;
            }
        }

        /// <summary>
        /// Converts a BCD unsigned integer to unsigned integer
        /// </summary>
        /// <param name="iInputValue">unsigned integer to be converted</param>
        /// <param name="iOutputValue">Byref unsigned containing the output of the conversion</param>
        /// <returns>GeneralCodes: DTM_E_..., DTM_S_STANDARD, DTM_E_OUTOFRANGE</returns>
        [CLSCompliant(false)]
        public static GeneralCodes ConvertBcdToUInt(UInt32 iInputValue, out UInt32 iOutputValue)
        {
            iOutputValue = 0;
            if ((iInputValue < 0) || (iInputValue > 0x99999999))
            {
                return GeneralCodes.DTM_E_OUTOFRANGE;
            }
            UInt32 iExp = 1;
            while (iInputValue > 0)
            {
                UInt32 iVal = (iInputValue % 10) * iExp;
                iInputValue /= 10;
                iOutputValue += iVal;
                iExp *= 0x10;
            }
            return GeneralCodes.DTM_S_STANDARD;
        }

        /// <summary>
        /// Converts a double BCD to 32-bit BCD
        /// </summary>
        /// <param name="dblInputValue">double to be converted</param>
        /// <param name="iOutoutValue">Byref int containing the output of the conversion</param>
        /// <returns>GeneralCodes: DTM_E_..., DTM_S_STANDARD, DTM_E_OUTOFRANGE, DTM_E_CONVERSIONERR</returns>
        public static GeneralCodes ConvertDoubleToBcd(double dblInputValue, out int iOutoutValue)
        {
            int dblExp = 1;

            iOutoutValue = 0;
            try
            {
                int iValue = Convert.ToInt32(dblInputValue);
                GeneralCodes DTM_Result = GeneralCodes.DTM_E_FAIL;

                if ((dblInputValue < 0) || (dblInputValue > 99999999))
                {
                    DTM_Result = GeneralCodes.DTM_E_OUTOFRANGE;
                }
                else
                {
                    while (iValue > 0)
                    {
                        double dblVal = (Convert.ToDouble(iValue % 10) * dblExp);
                        iValue /= 10;
                        if (dblVal > MAX_INT32)
                        {
                            dblExp = (int)(dblVal - Math.Pow(2, 32));
                            iOutoutValue |= dblExp;
                        }
                        else
                        {
                            iOutoutValue += (int)(dblVal);
                            dblExp *= 0x10;
                        }
                    }
                    DTM_Result = GeneralCodes.DTM_S_STANDARD;
                }

                return DTM_Result;
            }
            catch (ArgumentException ex)
            {
                return GeneralCodes.DTM_E_CONVERSIONERR;
            }
            catch (FormatException ex)
            {
                return GeneralCodes.DTM_E_CONVERSIONERR;
            }
            catch (OverflowException ex)
            {
                return GeneralCodes.DTM_E_CONVERSIONERR;
            }
        }
 
        /// <summary>
        /// Converts an unsigned integer to a BCD unsigned integer
        /// </summary>
        /// <param name="iInputValue">unsigned integer to be converted</param>
        /// <param name="iOutputValue">Byref unsigned containing the output of the conversion</param>
        /// <returns>GeneralCodes: DTM_E_..., DTM_S_STANDARD, DTM_E_OUTOFRANGE</returns>
        [CLSCompliant(false)]
        public static GeneralCodes ConvertUIntToBcd(UInt32 iInputValue, out UInt32 iOutputValue)
        {
            iOutputValue = 0;
            if ((iInputValue < 0) || (iInputValue > 99999999))
            {
                return GeneralCodes.DTM_E_OUTOFRANGE;
            }
            UInt32 iExp = 1;
            UInt32 iBCDVal = 0;
            while (iInputValue > 0)
            {
                // Each nibble is taken as a decimal digit, so 0x99 gives 99. A nibble of 10 or
                // more resets the output to 0 and fails.
                iBCDVal = (iInputValue & 15); // & 0xF;
                if (iBCDVal < 10)
                {
                    iInputValue /= 16; // /= 0x10;
                    iOutputValue += iExp * iBCDVal;
                    if (iInputValue > 0)
                    {
                        iExp *= 10;
                    }
                    else
                    {
                        break;
                    }
                }
                else
                {
                    iOutputValue = 0;
                    return GeneralCodes.DTM_E_CONVERSIONERR;
                }
            }
            return GeneralCodes.DTM_S_STANDARD;
        }

        /// <summary>
        /// Converts a string to a long
        /// </summary>
        /// <param name="sInputValue">Input string to convert</param>
        /// <param name="iOutputValue">ByRef int containg the output of the conversion</param>
        /// <returns>GeneralCodes: DTM_E_..., DTM_S_STANDARD</returns>
        public static GeneralCodes ConvertStringToLong(String sInputValue, ref int iOutputValue)
        {
            GeneralCodes DTM_Result = GeneralCodes.DTM_E_CONVERSIONERR;

            try
            {
                int iVal=0;
                // The plain numeric parse is tried first. The hex and binary prefixes are handled
                // only when it fails.
                if (Int32.TryParse(sInputValue, NumberStyles.Any, Thread.CurrentThread.CurrentCulture, out iVal))
                {
                    iOutputValue = iVal;
                    DTM_Result = GeneralCodes.DTM_S_STANDARD;
                    return DTM_Result;
                }
                else
                {
                    sInputValue = sInputValue.Trim();
                    iVal = sInputValue.IndexOf('\0');
                    if (iVal > 0)
                    {
                        sInputValue = sInputValue.Substring(0, iVal);
                    }
                    if (sInputValue.Length > 2)
                    {
                        // This accepts a "0x" prefix followed by hex digits. For example, "0x1F"
                        // gives 31.
                        iVal = sInputValue.IndexOf(HEXPREFIX);
                        if (iVal == 0)
                        {
                            sInputValue = sInputValue.Remove(0, 2);                  
                            if(Int32.TryParse(sInputValue, 
                                System.Globalization.NumberStyles.HexNumber, 
                                System.Threading.Thread.CurrentThread.CurrentCulture, out iVal))
                            {
                                iOutputValue = iVal;
                                DTM_Result = GeneralCodes.DTM_S_STANDARD;                
                            }                            
                        }
                        else
                        {
                            iVal = sInputValue.IndexOf(BINPREFIX);
                            // This accepts a "0b" prefix followed by up to 32 binary digits, since
                            // 2 + 32 is below 34. For example, "0b101" gives 5.
                            if (iVal == 0 && 34 > sInputValue.Length)
                            {
                                try
                                {
                                    sInputValue = sInputValue.Remove(0, 2);
                                    iVal = Convert.ToInt32(sInputValue, 2);
                                    iOutputValue = iVal;
                                    DTM_Result = GeneralCodes.DTM_S_STANDARD;
                                }
                                catch (Exception e)
                                {
                                    DTM_Result = GeneralCodes.DTM_E_CONVERSIONERR;
                                }
                            }                            
                        }
                    }
                }
            }
            catch (ArgumentNullException ex)
            {
                return GeneralCodes.DTM_E_CONVERSIONERR;
            }
            catch (ArgumentOutOfRangeException ex)
            {
                return GeneralCodes.DTM_E_CONVERSIONERR;
            }
            catch (ArgumentException ex)
            {
                return GeneralCodes.DTM_E_CONVERSIONERR;
            }
            catch (FormatException ex)
            {
                return GeneralCodes.DTM_E_CONVERSIONERR;
            }
            catch (OverflowException ex)
            {
                return GeneralCodes.DTM_E_CONVERSIONERR;
            }
            
            return DTM_Result;
        }

        /// <summary>
        /// Converts a string to a long
        /// </summary>
        /// <param name="sInputValue">Input string to convert</param>
        /// <param name="iOutputValue">ByRef int containg the output of the conversion</param>
        /// <returns>GeneralCodes: DTM_E_..., DTM_S_STANDARD</returns>
        public static GeneralCodes ConvertStringToLong(String sInputValue, CultureInfo objCulture, ref int iOutputValue)
        {
            GeneralCodes DTM_Result = GeneralCodes.DTM_E_CONVERSIONERR;

            try
            {
                int iVal=0;
                // This is the same as the overload above, but numbers are parsed with objCulture
                // rather than the thread culture. A null objCulture throws NullReferenceException,
                // which is not caught here.
                if (Int32.TryParse(sInputValue, NumberStyles.Any, objCulture.NumberFormat, out iVal))
                {
                    iOutputValue = iVal;
                    DTM_Result = GeneralCodes.DTM_S_STANDARD;
                    return DTM_Result;
                }
                else
                {
                    sInputValue = sInputValue.Trim();
                    iVal = sInputValue.IndexOf('\0');
                    if (iVal > 0)
                    {
                        sInputValue = sInputValue.Substring(0, iVal);
                    }
                    if (sInputValue.Length > 2)
                    {
                        iVal = sInputValue.IndexOf(HEXPREFIX);
                        if (iVal == 0)
                        {
                            sInputValue = sInputValue.Remove(0, 2);                  
                            if(Int32.TryParse(sInputValue,
                                System.Globalization.NumberStyles.HexNumber, 
                                objCulture.NumberFormat, out iVal))
                            {
                                iOutputValue = iVal;
                                DTM_Result = GeneralCodes.DTM_S_STANDARD;                
                            }                            
                        }
                        else
                        {
                            iVal = sInputValue.IndexOf(BINPREFIX);
                            if (iVal == 0 && 34 > sInputValue.Length)
                            {
                                try
                                {
                                    sInputValue = sInputValue.Remove(0, 2);
                                    iVal = Convert.ToInt32(sInputValue, 2);
                                    iOutputValue = iVal;
                                    DTM_Result = GeneralCodes.DTM_S_STANDARD;
                                }
                                catch (Exception e)
                                {
                                    DTM_Result = GeneralCodes.DTM_E_CONVERSIONERR;
                                }
                            }                            
                        }
                    }
                }
            }
            catch (ArgumentNullException ex)
            {
                return GeneralCodes.DTM_E_CONVERSIONERR;
            }
            catch (ArgumentOutOfRangeException ex)
            {
                return GeneralCodes.DTM_E_CONVERSIONERR;
            }
            catch (ArgumentException ex)
            {
                return GeneralCodes.DTM_E_CONVERSIONERR;
            }
            catch (FormatException ex)
            {
                return GeneralCodes.DTM_E_CONVERSIONERR;
            }
            catch (OverflowException ex)
            {
                return GeneralCodes.DTM_E_CONVERSIONERR;
            }
            
            return DTM_Result;
        }

        /// <summary>Converts a string to a longu</summary>
        /// <param name="sInputValue">Input string to convert</param>
        /// <param name="iOutputValue">ByRef uint containg the output of the conversion</param>
        /// <param name="objCulture">CultureInfo containg the Culture for parsing the input string (eg: en-UK)</param>
        /// <returns>GeneralCodes: DTM_E_..., DTM_S_STANDARD</returns>
        [CLSCompliant(false)]
        public static GeneralCodes ConvertStringToUint(String sInputValue, CultureInfo objCulture, ref UInt32 iOutputValue)
        {
            GeneralCodes DTM_Result = GeneralCodes.DTM_E_CONVERSIONERR;

            try
            {
                UInt32 iVal = 0;

                // This is the unsigned counterpart of ConvertStringToLong: hex and binary text may
                // use all 32 bits. For example, "0xFFFFFFFF" gives 4294967295.
                if (UInt32.TryParse(sInputValue, NumberStyles.Any, objCulture.NumberFormat, out iVal))
                {
                    iOutputValue = iVal;
                    DTM_Result = GeneralCodes.DTM_S_STANDARD;
                    return DTM_Result;
                }
                else
                {
                    sInputValue = sInputValue.Trim();
                    int iResult = sInputValue.IndexOf('\0');
                    if (iResult > 0)
                    {
                        sInputValue = sInputValue.Substring(0, iResult);
                    }
                    if (sInputValue.Length > 2)
                    {
                        iResult = sInputValue.IndexOf(HEXPREFIX);
                        if (iResult == 0)
                        {
                            sInputValue = sInputValue.Remove(0, 2);
                            if (UInt32.TryParse(sInputValue, 
                                NumberStyles.HexNumber,
                                objCulture.NumberFormat, out iVal))
                            {
                                iOutputValue = iVal;
                                 DTM_Result = GeneralCodes.DTM_S_STANDARD;
                            }                            
                        }
                        else if (sInputValue.IndexOf(BINPREFIX) == 0 && 34 > sInputValue.Length)
                        {
                            try
                            {
                                sInputValue = sInputValue.Remove(0, 2);
                                iVal = Convert.ToUInt32(sInputValue, 2);
                                iOutputValue = iVal;
                                DTM_Result = GeneralCodes.DTM_S_STANDARD;
                            }
                            catch (Exception e)
                            {
                                DTM_Result = GeneralCodes.DTM_E_CONVERSIONERR;
                            }
                        }
                    }
                }
            }
            catch (ArgumentNullException ex)
            {
                return GeneralCodes.DTM_E_CONVERSIONERR;
            }
            catch (ArgumentOutOfRangeException ex)
            {
                return GeneralCodes.DTM_E_CONVERSIONERR;
            }
            catch (ArgumentException ex)
            {
                return GeneralCodes.DTM_E_CONVERSIONERR;
            }
            catch (FormatException ex)
            {
                return GeneralCodes.DTM_E_CONVERSIONERR;
            }
            catch (OverflowException ex)
            {
                return GeneralCodes.DTM_E_CONVERSIONERR;
            }

            return DTM_Result;
        }

        /// <summary>
        /// Converts a string with ASCII DD-escape sequences into a readable string,
        /// </summary>
        /// <param name="sInput">String potentially containg DD-escape sequences</param>
        /// <param name="sOutput">Result of the conversion</param>
        /// <returns>GeneralCodes: DTM_E_..., DTM_S_STANDARD</returns>
        /// <remarks>This function is a rewrite of SWIFTHART ConvertAsciiToStringIntern</remarks>
        public static GeneralCodes ConvertAsciiToStringIntern(String sInput, ref String sOutput)
        {
            try
            {
                int searchPos = 0;
                GeneralCodes DTM_Result = GeneralCodes.DTM_S_STANDARD;
                String sTemp = String.Empty;

                do
                {
                    int nPos = sInput.IndexOf('\\', searchPos);

                    if (nPos >= 0)
                    {

                        sTemp += sInput.Substring(searchPos, nPos - searchPos);

                        // from here on split in two directions - are we at a doubled backslash or a unicode character?
                        if (String.Compare("\\", sInput.Substring(nPos + 1, 1)) == 0)
                        {
                            // yes - just add a single backslash
                            searchPos = nPos + 2;
                            sTemp += "\\";
                        }
                        else
                        {
                            // no, check whether it is valid
                            int nUTF32 = System.Convert.ToInt32("1" + sInput.Substring(nPos + 1, 4), 16);
                            if ((nUTF32 & (0x10000)) > 0)
                            {
                                // yes - unicode character
                                nUTF32 = System.Convert.ToInt32(sInput.Substring(nPos + 1, 4), 16);
                                sTemp += Char.ConvertFromUtf32(nUTF32);
                                // A four-digit escape takes 5 characters: the backslash plus four
                                // hex digits.
                                searchPos = nPos + 5;
                            }
                            else
                            {
                                // no - unrecoverable error! leave immediately
                                searchPos = sInput.Length + 1;
                                DTM_Result = GeneralCodes.DTM_E_FAIL;
                            }
                        }

                    }
                    else //if no backslash character found or at last position. it was the end of the string
                    {
                        sTemp += sInput.Substring(searchPos);
                        searchPos = sInput.Length + 1;
                    }
                } while (searchPos <= sInput.Length);

                // sOutput is replaced only on success, so the caller's value survives a failed
                // decode.
                if (DTM_Result == GeneralCodes.DTM_S_STANDARD)
                {
                    sOutput = sTemp;
                }

                return DTM_Result;
            }
            catch (ArgumentNullException ex)
            {
                return GeneralCodes.DTM_E_FAIL;
            }
            catch (ArgumentOutOfRangeException ex)
            {
                return GeneralCodes.DTM_E_CONVERSIONERR;
            }
            catch (ArgumentException ex)
            {
                return GeneralCodes.DTM_E_FAIL;
            }
            catch (FormatException ex)
            {
                return GeneralCodes.DTM_E_FAIL;
            }
            catch (OverflowException ex)
            {
                return GeneralCodes.DTM_E_FAIL;
            }
        }

        /// <summary>
        /// Converts a string with ASCII DD-escape sequences into an array of octets.
        /// </summary>
        /// <param name="sInput">String potentially containg DD-escape sequences</param>
        /// <param name="bytAr">Result of the conversion</param>
        /// <returns>GeneralCodes: DTM_E_..., DTM_S_STANDARD</returns>
        /// <remarks>This function is a rewrite of SWIFTHART ConvertAsciiToOctetsIntern</remarks>
        public static GeneralCodes ConvertAsciiToOctetsIntern(String sInput, ref byte[] bytAr)
        {
            try
            {
                int searchPos = 0;
                GeneralCodes DTM_Result = GeneralCodes.DTM_S_STANDARD;
                String sTemp = String.Empty;

                do
                {
                    int nPos = sInput.IndexOf('\\', searchPos);

                    if (nPos >= 0)
                    {

                        sTemp += sInput.Substring(searchPos, nPos - searchPos);
                        // from here on split in two directions- are we at a backslash or a character reference?
                        if (String.Compare("\\", sInput.Substring(nPos + 1, 1)) == 0)
                        {
                            // yes, just add a single backslash
                            searchPos = nPos + 2;
                            sTemp += "\\";
                        }
                        else
                        {
                            // no, check whether it is valid
                            int nPos0 = System.Convert.ToInt32("1" + sInput.Substring(nPos + 1, 2), 16);
                            if ((nPos0 & (0x100)) > 0)
                            {
                                // yes
                                nPos0 = nPos0 & (0xff);
                                sTemp += Char.ConvertFromUtf32(nPos0);
                                searchPos = nPos + 3;
                            }
                            else
                            {
                                // no - emergency break!
                                searchPos = sInput.Length + 1;
                                DTM_Result = GeneralCodes.DTM_E_FAIL;
                            }
                        }

                    }
                    else //if no backslash character found or at last position. it was the end of the string
                    {
                        sTemp += sInput.Substring(searchPos);
                        searchPos = sInput.Length + 1;
                    }
                } while (searchPos <= sInput.Length);

                // bytAr is replaced only on success. Each character of the decoded text becomes
                // one byte, keeping its low 8 bits.
                if (DTM_Result == GeneralCodes.DTM_S_STANDARD)
                {
                    bytAr = new byte[sTemp.Length];
                    int i = 0;

                    foreach (char c in sTemp)
                    {
                        bytAr[i++] = (byte)System.Char.ConvertToUtf32(c.ToString(), 0);
                    }
                    return DTM_Result;
                }
                return DTM_Result;
            }
            catch (ArgumentNullException ex)
            {
                return GeneralCodes.DTM_E_FAIL;
            }
            catch (ArgumentOutOfRangeException ex)
            {
                return GeneralCodes.DTM_E_CONVERSIONERR;
            }
            catch (ArgumentException ex)
            {
                return GeneralCodes.DTM_E_FAIL;
            }
            catch (FormatException ex)
            {
                return GeneralCodes.DTM_E_FAIL;
            }
            catch (OverflowException ex)
            {
                return GeneralCodes.DTM_E_FAIL;
            }
        }
 
        /// <summary>
        /// Converts a string into an ASCII string containing DD-escape sequences,
        /// </summary>
        /// <param name="sInput">String potentialu containg chars requiring replacement</param>
        /// <param name="sOutput">Result of the conversion</param>
        /// <returns>GeneralCodes: DTM_E_..., DTM_S_STANDARD</returns>
        /// <remarks>This function is a rewrite of SWIFTHART ConvertStringToAsciiIntern</remarks>
        public static GeneralCodes ConvertStringToAsciiIntern(String sInput, ref String sOutput)
        {
            if (sInput == null)
            {
                // A null input returns success and leaves sOutput untouched.
                return GeneralCodes.DTM_S_STANDARD;
            }

            sOutput = String.Empty;
            int back = System.Char.ConvertToUtf32("\\" , 0);
            foreach (Char cChar in sInput.ToCharArray())
            {
                int convertToChar = (int)cChar;
                // Characters outside the printable range 0x20 to 0x7E are written as a backslash
                // and four lowercase hex digits. For example, 'é' (0xE9) becomes "\00e9".
                // ConvertAsciiToStringIntern reads this form back.
                if (convertToChar > 0x7E || convertToChar < 0x20)
                {
                    // between 0x20 and 0x7e is ASCI convertable codes
                    String sHex = "000" + convertToChar.ToString("x");
                    sOutput += "\\" + sHex.Substring(sHex.Length - 4);
                }
                else if (convertToChar == back)
                {
                    sOutput += "\\\\";
                }
                else
                {
                    sOutput += cChar.ToString();
                }
            }

            return GeneralCodes.DTM_S_STANDARD;
        }

        /// <summary>
        /// Converts an Array of bytes to an ASCII containg DD-escape sequences.
        /// </summary>
        /// <param name="bytArrValue">Array holding the input bytes</param>
        /// <param name="sOutput">Result of the conversion</param>
        /// <returns>GeneralCodes: DTM_E_..., DTM_S_STANDARD</returns>
        /// <remarks>This function is a rewrite of SWIFTHART ConvertOctetsToAsciiIntern</remarks>
        public static GeneralCodes ConvertOctetsToAsciiIntern(byte[] bytArrValue, ref String sOutput)
        {
            try
            {
                sOutput = String.Empty;
                int back = System.Char.ConvertToUtf32("\\", 0);

                foreach (byte oc in bytArrValue)
                {
                    if ((0x20 > oc) || (0x7E < oc))
                    {
                        // between 0x20 and 0x7e is ASCI convertable codes
                        sOutput += "\\" + ((0x10 > oc) ? "0" : String.Empty) + oc.ToString("x");
                    }
                    else if (oc == back)
                    {
                        sOutput += "\\\\";
                    }
                    else
                    {
                        sOutput += System.Char.ConvertFromUtf32(oc);
                    }
                }
                return GeneralCodes.DTM_S_STANDARD;
            }
            catch (ArgumentNullException ex)
            {
                return GeneralCodes.DTM_E_CONVERSIONERR;
            }
            catch (ArgumentOutOfRangeException ex)
            {
                return GeneralCodes.DTM_E_CONVERSIONERR;
            }
            catch (ArgumentException ex)
            {
                return GeneralCodes.DTM_E_CONVERSIONERR;
            }  
        }

        /// <summary>
        /// Copies a bit region in a byte array to another byte array. The source and destination region can be at arbitrary positions and of arbitrary lengths in the byte arrays.
        /// </summary>
        /// <param name="iArrSource">Source array from where to read bytes/bit</param>
        /// <param name="iBitLen">Length in bits that are to be copied</param>
        /// <param name="iArrDestination">Array to which the source bytes/bit are to be copied</param>
        /// /// <param name="iSourceBitOffset">Starting position in source array</param>
        /// <param name="idestinationBitOffset">Starting position in destination position</param>
        /// <returns>GeneralCodes: DTM_E_..., DTM_S_STANDARD</returns>
        /// <remarks>This function is a rewrite of the SWIFTHART function CopyTelBits</remarks>
        [CLSCompliant(false)]
        public static GeneralCodes BitsCopy(int[] iArrSource, int iBitLen, ref int[] iArrDestination, int iSourceBitOffset, int idestinationBitOffset)
        {
            if (iArrSource == null)
            {
                return GeneralCodes.DTM_E_FAIL;
            }

            try
            {
                // Both indices are offset by the array's lower bound, so arrays that do not start
                // at index 0 are addressed from their first element. The byte index is the bit
                // offset divided by 8; for example, bit offset 13 starts in byte 1.
                int iSI = (iSourceBitOffset / 8) + iArrSource.GetLowerBound(0);
                int iDI = (idestinationBitOffset / 8) + iArrDestination.GetLowerBound(0);
                // This scale factor lines the first source bit up with the destination bit
                // position, plus 8 extra bits so the working value holds two bytes. For example,
                // source bit 3 and destination bit 5 give 2^(8+5-3) = 1024, a left shift of 10, so
                // source bit 3 lands at bit 13, which is bit 5 of the upper byte.
                int idesPreMultiplyer = (int)Math.Pow(2, 8 + (idestinationBitOffset & 7) - (iSourceBitOffset & 7));
                int iTemp = iSourceBitOffset & 7;
                // This mask keeps only the source bits at or above the start bit. For a start bit
                // of 3 it is 255 - 7 = 248, which drops bits 0 to 2 of the first source byte.
                int iMask = 255 - (int)(Math.Pow(2, iTemp) - 1);
                int iBits = (iArrSource[iSI] & iMask) * idesPreMultiplyer;
                iTemp = (idestinationBitOffset & 7);
                // This mask keeps the destination bits below the start bit so the copy leaves them
                // unchanged. For a start bit of 5 it is 31. The kept bits are placed in the upper
                // byte of the working value, alongside the shifted source bits.
                iMask = (int)Math.Pow(2, iTemp) - 1;
                iBits |= (iArrDestination[iDI] & iMask) * 0x100;
                ++iSI;
                // Full destination bytes are written only when the region reaches or passes the
                // end of the first destination byte. A copy that ends inside the first byte skips
                // straight to the masked merge below.
                if (iBitLen + (idestinationBitOffset & 7) > 7)
                {
                    // iBO is the number of source bits left after the first source byte, minus
                    // one. Each loop pass moves 8 of them. A negative value means the first source
                    // byte already holds everything the destination byte needs.
                    int iBO = iBitLen + (iSourceBitOffset & 7) - 9;
                    if (iBO > -1)
                    {
                        iTemp = 0;
                        for (; iTemp <= iBO; iTemp += 8)
                        {
                            // Dropping the low byte moves the finished destination byte down. The
                            // next source byte is shifted by the same factor so its bits follow on
                            // without a gap.
                            iBits = (iBits / 0x100) | (iArrSource[iSI] * idesPreMultiplyer);       //Get remaining LSBits of destination byte

                            //copy complete bytes from source to destination
                            iArrDestination[iDI] = iBits & (255);
                            ++iSI;
                            ++iDI;
                        }
                    }
                    else
                    {       //Only partial copy required, destination @ EO-Byte
                        iBits /= 0x100;     //Get remaining LSBits of destination byte
                        iArrDestination[iDI] = iBits & (255);       //Write back to last destination byte
                        ++iDI;       //Step to next destination byte
                        ++iSI;
                    }
                }
                // This handles a trailing destination byte that the copy only partly fills. Bits
                // past the end of the region must keep their old value, so this byte is merged
                // rather than overwritten.
                if ((iDI * 8) < (iBitLen + idestinationBitOffset))       //Left bytes remaining?
                {
                    iBits /= 0x100;     //Get remaining LSBits of destination byte
                    iTemp = (idestinationBitOffset + iBitLen) & 7;
                    // This mask covers the bits of the last byte that belong to the region. For
                    // example, an end at bit 21 gives 21 & 7 = 5 and mask 31. An end exactly on a
                    // byte boundary uses 255.
                    iMask = iTemp > 0 ? (int)(Math.Pow(2, iTemp) - 1) : 255;  // If somewhere in the last byte
                    // A further source byte is read only if the source region actually reaches
                    // into it. Otherwise the bits already held in iBits are enough.
                    if ((iSI * 8) < (iBitLen + iSourceBitOffset))
                    {                //In case we had a partial source byte only do it otherwise leave unchanged
                        iBits |= iArrSource[iSI] * idesPreMultiplyer;
                    }

                    // This clears the region's bits first and then ORs in the new ones, so bits
                    // outside the mask keep their old value.
                    iArrDestination[iDI] &= ~iMask;
                    iArrDestination[iDI] |= (iBits & iMask);
                }
                return GeneralCodes.DTM_S_STANDARD;
            }
            catch (ArgumentOutOfRangeException ex)
            {
                return GeneralCodes.DTM_E_FAIL;
            }
            catch (IndexOutOfRangeException ex)
            {
                return GeneralCodes.DTM_E_FAIL;
            }
            catch (FormatException ex)
            {
                return GeneralCodes.DTM_E_FAIL;
            }

        }

        /// <summary>
        /// Converts a string into a ComDD packed code array
        /// </summary>
        /// <param name="sData">String to convert</param>
        public static byte[] ConvertStringToPCA(String sData)
        {
            try
            {
                // Three spaces are appended so the last group of four characters is always
                // complete. The byte buffer grows by the same 3 bytes.
                byte[] bytData = new byte[sData.Length + 3];
                String sString = sData + " " + " " + " ";

                for (int i = 0; i < sString.Length; i++)
                {
                    char c = Convert.ToChar(sString[i]);
                    // Only codes 0x20 to 0x5F can be packed into six bits. Any other character
                    // makes the whole result an empty array.
                    if ((c > 0x5f) || (c < 0x20))
                    {
                        return new byte[0];
                    }
                    bytData[i] = Convert.ToByte(c);
                }

                int nBufDestIndex = 0;
                int nBufSrcIndex = 0;
                // Four 6-bit codes are packed into three bytes in place. The write index advances
                // by 3 and the read index by 4, so the writes never overtake data that has not
                // been read yet.
                for (int tempVar = 0; tempVar + 3 < bytData.Length; tempVar += 4)
                {
                    // The first byte takes all six bits of code 0 and the top two bits of code 1.
                    // For example, "AB" (0x41, 0x42) gives (0x01 * 4) | (0x02 >> 4) = 0x04.
                    bytData[nBufDestIndex] = Convert.ToByte((((bytData[tempVar] & 0x3F) * 4) | ((bytData[tempVar + 1] & 0x30) / 0x10)));
                    bytData[nBufDestIndex + 1] = Convert.ToByte(((bytData[tempVar + 1] & 0x0F) * 0x10) | ((bytData[tempVar + 2] & 0x3C) / 4));
                    bytData[nBufDestIndex + 2] = Convert.ToByte((bytData[tempVar + 2] & 0x03) * 0x40 | (bytData[tempVar + 3] & 0x3F));
                    nBufDestIndex += 3;
                }

                nBufDestIndex = 0;
                // The result keeps only the bytes that hold the input's 6-bit codes, rounded up.
                // For example, 5 characters are 30 bits, so (30 + 7) / 8 = 4 bytes.
                nBufSrcIndex = (sData.Length * 6 + 7) / 8 - 1;

                byte[] bytResult = new byte[nBufSrcIndex + 1];
                for (int i = 0; i < bytResult.Length; i++)
                {
                    bytResult[i] = bytData[i];
                }
                return bytResult;
            }
            catch (ArgumentException ex)
            {
                return new byte[0];
            }
            catch (FormatException ex)
            {
                    return new byte[0];
            }
            catch (OverflowException ex)
            {
                return new byte[0];
            }
        }

        /// <summary>
        /// Convert an int[] and returns a byte[]
        /// </summary>
        /// <param name="arrIArray">The integer array to convert to characters</param>
        /// <remarks>Character conversion is one of the operations that require integer conversion to an integer array</remarks>
        [CLSCompliant(false)]
        public static byte[] IntArrToByteArr(int[] arrIArray)
        {
            byte[] arrCOut = new byte[0];

            if (arrIArray != null)
            {
                arrCOut = new byte[arrIArray.Length];

                for (int iCount = 0; iCount < arrIArray.Length; iCount++)
                {
                    arrCOut [iCount] = (byte)arrIArray [iCount];
                }
            }
            return arrCOut;
        }

        /// <summary>
        /// Converts a bit region of a byte array into a double
        /// </summary>
        /// <param name="doubleValue">Result containg the conversion</param>
        /// <param name="bLH">True if the telegram is LHfloat formatted</param>
        /// <param name="iArrTel">Input  array of octets being the telegram</param>
        /// <param name="iTelBitPos">Starting point in the telegram</param>
        /// <returns>GeneralCodes: DTM_E_..., DTM_S_STANDARD</returns>
        [CLSCompliant(false)]
        public static GeneralCodes DoubleFromTel(
            ref double doubleValue,
            bool bLH,
            ref int[] iArrTel,
            int iTelBitPos)
        {
            int iByteStart = iTelBitPos / 8;
            int[] iArrByte = new int[8];
            int iArrByteIterator = 0;

            // Reading starts at the byte that contains iTelBitPos, so any sub-byte part of the
            // position is ignored. Exactly 8 consecutive bytes are read, in array order.
            for (int counter = iByteStart, iEndLoop = iByteStart + 8; counter < iEndLoop; ++counter)
            {   // bit conversion start
                if (counter <= (iArrTel.Length - 1) && iArrByteIterator <= (iArrByte.Length - 1))
                {
                    iArrByte[iArrByteIterator] = iArrTel[counter];
                }
                else
                {
                    // A telegram too short for 8 bytes fails and leaves doubleValue unchanged.
                    return GeneralCodes.DTM_E_FAIL;
                }

                ++iArrByteIterator;
            }

            byte[] bytArrValue = IntArrToByteArr(iArrByte);
            doubleValue = BitConverter.ToDouble(bytArrValue, 0);

            return GeneralCodes.DTM_S_STANDARD;
        }

        private string GetValueFromResponse(string strResponse)
        {
            try
            {
                byte[] bytValue = StringToByteArray(strResponse);

                // Responses longer than 8 bytes are treated as ASCII text. Shorter responses that
                // do not fill an int (4 bytes) or a double (8 bytes) throw inside BitConverter,
                // which returns an empty string.
                if (bytValue.Length > 8)
                {
                    return Encoding.ASCII.GetString(bytValue);
                }
                if (bytValue.Length <= 4)
                {
                    return BitConverter.ToInt32(bytValue, 0).ToString();
                }
                if (bytValue.Length <= 8)
                {
                    return BitConverter.ToDouble(bytValue, 0).ToString();
                }
                
                return string.Empty;
            }
            catch (System.Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Convert a string to byte array
        /// </summary>
        /// <param name="str">string value</param>
        /// <returns></returns>
        public static byte[] StringToByteArray(string str)
        {
            return new System.Text.ASCIIEncoding().GetBytes(str);
        }

        /// <summary>
        /// Converts a bit region of a byte array into a string. 
        /// A zero-byte terminated C-string is expected from the telegram, but the length of the C-string is limited by the maximum length  of the string. So the it can well happen that no zero-byte terminates the C-string.
        /// </summary>
        /// <param name="sValue">Result containg the conversion</param>
        /// <param name="iBitLenChars">Bit length to extarct from the telegram</param>
        /// <param name="iArrTel">Input  array of octets being the telegram</param>
        /// <param name="iTelBitOffset">Starting point in the telegram</param>
        /// <returns>GeneralCodes: DTM_E_..., DTM_S_STANDARD</returns>
        [CLSCompliant(false)]
        public static GeneralCodes StringFromTel(
            ref string sValue,
            int iBitLenChars,
            ref int[] iArrTel,
            int iTelBitOffset)
        {
            // The buffer is rounded up to whole bytes, so 12 bits give 2 characters. Every byte,
            // including zero bytes, becomes one character.
            int[] iChars = new int[(iBitLenChars + 7) / 8];
            GeneralCodes DTM_Result = BitsCopy(iArrTel, iBitLenChars, ref iChars, iTelBitOffset, 0);
            if (DTM_Result == GeneralCodes.DTM_S_STANDARD)
            {
                StringBuilder sBuilder = new StringBuilder();
                foreach (int iVal in iChars)
                {
                    sBuilder.Append((char)iVal);
                }
                sValue = sBuilder.ToString();
            }

            return DTM_Result;
        }

        /// <summary>
        /// Copies a string into a bit region in a byte array
        /// </summary>
        /// <param name="sValue">String to convert</param>
        /// <param name="iArrTel">Destination Array into which the conversion result is to be copied</param>
        /// <param name="iTelBitOffset">Starting position in destination array</param>
        /// <returns>GeneralCodes: DTM_E_..., DTM_S_STANDARD</returns>
        /// <remarks>The C-string is terminated by a zero-byte</remarks>
        [CLSCompliant(false)]
        public static GeneralCodes StringToTel(
            string sValue,
            ref int[] iArrTel,
            int iTelBitOffset)
        {
            GeneralCodes DTM_result = GeneralCodes.DTM_E_FAIL;
            try
            {
                int[] iArrChars = new int[sValue.Length];

                int iCount = 0;
                foreach (Char c in sValue)
                {
                    iArrChars[iCount++] = (int)c;
                }

                // Exactly sValue.Length * 8 bits are written, one byte per character, with no
                // terminator added by this method.
                DTM_result = BitsCopy(iArrChars, sValue.Length * 8, ref iArrTel, 0, iTelBitOffset);
            }
            catch (IndexOutOfRangeException ex)
            {
                return GeneralCodes.DTM_E_FAIL;
            }
            catch (InvalidCastException ex)
            {
                return GeneralCodes.DTM_E_FAIL;
            }

            return DTM_result;
        }

        public static GeneralCodes StringToLong(string sVal, ref int lRet)
        {
            if (String.IsNullOrEmpty(sVal))
            {
                return GeneralCodes.DTM_E_FAIL;
            }
            int iPos = 0;
            byte iValue = 0;
            bool bSignPos = false;
            try
            {
                GeneralCodes functionReturn = GeneralCodes.DTM_E_CONVERSIONERR;
                // The first parse uses the thread's current culture. The prefixed forms are tried
                // only when it fails.
                if (Int32.TryParse(sVal, out lRet))
                {
                    functionReturn = GeneralCodes.DTM_S_STANDARD;
                    return functionReturn;
                }

                sVal = sVal.Trim();
                iPos = sVal.IndexOf('\0', 0);
                if (iPos > 0)
                {
                    sVal = sVal.Substring(0, iPos);
                }

                if (sVal.Length > 2)
                {
                    iPos = sVal.IndexOf(HEXPREFIX, 0);
                    if (iPos == 0)
                    {
                        sVal = sVal.Substring(2);
                        if(Int32.TryParse(sVal, NumberStyles.HexNumber, CultureInfo.CurrentCulture, out lRet))
                        {
                            functionReturn = GeneralCodes.DTM_S_STANDARD;
                        }
                        return functionReturn;
                    }
                    iPos = sVal.IndexOf(BINPREFIX, 0);
                    if (iPos == 0 && 35 > sVal.Length && Byte.TryParse(sVal.Substring(2, 1), out iValue))
                    {
                        if (iValue > 1)
                        {
                            throw new ArithmeticException("Error byt is greater than 1");
                        }
                        bSignPos = iValue == 1 && sVal.Length > 33;
                        iPos = bSignPos ? 4 : 3;
                        lRet = 0;
                        while (iPos <= sVal.Length)
                        {
                            iValue = Convert.ToByte(sVal.Substring(iPos - 1, 1), CultureInfo.CurrentCulture);
                            if (iValue > 1)
                            {
                                throw new ArithmeticException("Error byt is greater than 1");
                            }
                            lRet = (lRet * 2) | iValue;
                            iPos += 1;
                        }
                        if (bSignPos)
                        {
                            lRet = lRet | Convert.ToInt32(0x80000000);
                        }
                        functionReturn = GeneralCodes.DTM_S_STANDARD;
                        return functionReturn;
                    }
                }
            }
            catch (InvalidCastException ex)
            {
                return GeneralCodes.DTM_E_CONVERSIONERR;
            }
            catch (NullReferenceException ex)
            {
                return GeneralCodes.DTM_E_CONVERSIONERR;
            }
            catch (System.IndexOutOfRangeException ex)
            {
                return GeneralCodes.DTM_E_CONVERSIONERR;
            }

            return GeneralCodes.DTM_E_CONVERSIONERR;
        }

        public static string FncLongToBinString(int iVal)
        {
            return Convert.ToString(iVal, 2); 
        }
                
        public static GeneralCodes FncFloatFromOctets(ref float sng, bool bLH, byte[] octets, int bytPos)
        {
            return GeneralCodes.DTM_S_STANDARD;
        }

        public static GeneralCodes FncFloatToOctets(float sng, bool bLH, byte[] octets, int bytPos)
        {
            return GeneralCodes.DTM_S_STANDARD;
        }
        public static GeneralCodes LongFromOctets(ref int lVal, byte lBitLen, bool bLH, byte[] octets, int telBitOffset)
        {
             return GeneralCodes.DTM_S_STANDARD;
        }

        /// <summary>
        /// Converts a bit region of a byte array into a float
        /// </summary>
        /// <param name="fltValue">Result containg the conversion</param>
        /// <param name="bLH">True if the telegram is LHfloat formatted</param>
        /// <param name="iArrTel">Input  array of octets being the telegram</param>
        /// <param name="iTelBitPos">Starting point in the telegram</param>
        /// <returns>GeneralCodes: DTM_E_..., DTM_S_STANDARD</returns>
        /// <remarks>Faster version of LongFromTel as an extrem 24 bit is not supported and at the same time all the filtering is avoided</remarks>
        [CLSCompliant(false)]
        public static GeneralCodes FloatFromTel(
            ref float fltValue,
            bool bLH,
            ref int[] iArrTel,
            int iTelBitPos)
        {
            long lValue = 0;
            GeneralCodes DTM_Result = LongFromTel(ref lValue, FLOAT_BIT_SIZE, bLH, ref iArrTel, iTelBitPos);
            if (DTM_Result == GeneralCodes.DTM_S_STANDARD)
            {
                // The 32 bits read from the telegram are taken as the bit pattern of an IEEE
                // single, not as a number to convert.
                fltValue = BitConverter.ToSingle(BitConverter.GetBytes(lValue), 0);
            }
            return DTM_Result;
        }

        /// <summary>
        /// Converts a bit region of a byte array into a long. A extreme 24-bit content in the telegram is honored (2310.4:59, 2510.12:46)
        /// </summary>
        /// <param name="lVal">Result containg the conversion</param>
        /// <param name="iBitLen">Size of the Source bytes in the Destination telegram</param>
        /// <param name="bLH">True if the telegram is LHfloat formatted</param>
        /// <param name="iArrTel">Input  array of octets being the telegram</param>
        /// <param name="iTelBitOffset">Starting point in the telegram</param>
        /// <returns>GeneralCodes: DTM_E_..., DTM_S_STANDARD</returns>
        /// <remarks>Long usually 32 bits , DTSWIFTGMA, function Long, TelBitLen:=2</remarks>
        [CLSCompliant(false)]
        public static GeneralCodes LongFromTel(
            ref long lVal,
            int iBitLen,
            bool bLH,
            ref int[] iArrTel,
            int iTelBitOffset)
        {
            int[] iArrBytes = new int[4];
            GeneralCodes DTM_Result = GeneralCodes.DTM_S_STANDARD;

            if (bLH)
            {           //U_INT32, INT32, LHINT32, iBitLen=32 or 4 = 6.3 date type
                DTM_Result = BitsCopy(iArrTel, iBitLen, ref iArrBytes, iTelBitOffset, 0);
                // In LH order the bytes are read least significant first. Bit 7 of the top byte is
                // added separately as 0x80000000, so the long result is the unsigned 32-bit value.
                // For example, bytes 01 00 00 80 give 0x80000001.
                lVal = iArrBytes[0] + iArrBytes[1] * 0x100 + iArrBytes[2] * 0x10000 + (iArrBytes[3] & 127) * 0x1000000;
                if ((iArrBytes[3] & 128) > 0)
                {
                    lVal = lVal | (0x80000000);
                }
            }
            else
            {
                // lVal is reused here as a destination bit offset, so the value ends up
                // right-aligned in the big-endian 4-byte buffer. For example, 24 bits give (32-24)
                // & ~7 = 8, so the bytes go to positions 1 to 3, and 16 bits go to positions 2 and
                // 3.
                lVal = (32 - iBitLen) & (~7);
                int i = iBitLen & 7;
                // For a length that is not a whole number of bytes, the whole bytes after the
                // first telegram byte are copied first, and then the leading i bits are copied.
                // For example, 12 bits give an offset of 16 and i = 4: 8 bits are copied from
                // telegram bit offset + 8 to bit 24, and then 4 bits to bit 16.
                if (i > 0 && i < iBitLen)
                {
                    DTM_Result = BitsCopy(iArrTel, iBitLen - i, ref iArrBytes, iTelBitOffset + 8, (int)lVal + 8);
                    iBitLen = i;
                }
                DTM_Result = BitsCopy(iArrTel, iBitLen, ref iArrBytes, iTelBitOffset, (int)lVal);
                // This is the big-endian counterpart of the LH case: byte 0 is most significant,
                // and its bit 7 is added as 0x80000000 so the result stays unsigned.
                lVal = iArrBytes[3] + iArrBytes[2] * (0x100) + iArrBytes[1] * (0x10000) + (iArrBytes[0] & 127) * (0x1000000);
                if ((iArrBytes[0] & 128) > 0)
                {
                    lVal = lVal | (0x80000000);
                }
            }
            return DTM_Result;
        }

        /// <summary>
        /// Copies a long to a bit region in a byte array
        /// </summary>
        /// <param name="iValue">Long value to convert</param>
        /// <param name="iBitLen">Size of the Source bytes in the Destination telegram</param>
        /// <param name="bLH">True if the telegram is LHfloat formatted</param>
        /// <param name="iArrTel">Destination Array into which the conversion result is to be copied</param>
        /// <param name="iTelBitOffset">Starting position in destination array</param>
        /// <returns>GeneralCodes: DTM_E_..., DTM_S_STANDARD</returns>
        /// <remarks>Extreme 24 bit support added</remarks>
        [CLSCompliant(false)]
        public static GeneralCodes LongToTel(
            int iValue,
            int iBitLen,
            bool bLH,
            ref int[] iArrTel,
            int iTelBitOffset)
        {
            int[] iArrBytes = new int[4];
            GeneralCodes DTM_Result = GeneralCodes.DTM_S_STANDARD;

            if (bLH)
            {           //U_INT32, INT32, LHINT32, iBitLen=32 or 4 = 6.3 date type
                // Division on a negative int would carry the sign into every byte. The sign bit is
                // therefore stored as 128 in the top byte and cleared from the value before
                // splitting. For example, -1 becomes 0x7FFFFFFF with a top byte of 0x80 | 0x7F =
                // 0xFF.
                if (iValue < 0)
                {
                    iArrBytes[3] = 128;
                    iValue &= MAX_INT32;
                }
                iArrBytes[3] |= iValue / 0x1000000;
                iArrBytes[2] = (iValue / 0x10000) & 0xFF;
                iArrBytes[1] = (iValue / 0x100) & 0xFF;
                iArrBytes[0] = iValue & 0xFF;
                // The bytes are copied from bit 0 of the little-endian buffer, so only the low
                // iBitLen bits of the value reach the telegram.
                DTM_Result = BitsCopy(iArrBytes, iBitLen, ref iArrTel, 0, iTelBitOffset);
            }
            else
            {               //U_INT16, INT16, RHINT32, iBitLen=16
                // The sign is handled the same way as in the LH case, but the bytes are laid out
                // big-endian, with byte 0 most significant.
                if (iValue < 0)
                {
                    iArrBytes[0] = 128;
                    iValue &= MAX_INT32;
                }
                iArrBytes[0] |= iValue / 0x1000000;
                iArrBytes[1] = (iValue / 0x10000) & 0xFF;
                iArrBytes[2] = (iValue / 0x100) & 0xFF;
                iArrBytes[3] = iValue & 0xFF;
                int i = iBitLen & 7;
                // iValue is reused as the source bit offset, so only the low iBitLen bits of the
                // big-endian buffer are taken. For example, 16 bits start at bit 16, which is
                // bytes 2 and 3. This mirrors the offset that LongFromTel uses when reading.
                iValue = (32 - iBitLen) & (~7);
                if (i > 0 && i < iBitLen)
                {
                    // For a length that is not a whole number of bytes, the whole low bytes go to
                    // telegram offset + 8 and the leading i bits go to the first telegram byte,
                    // matching the split in LongFromTel.
                    DTM_Result = BitsCopy(iArrBytes, iBitLen - i, ref iArrTel, (int)iValue + 8, iTelBitOffset + 8);
                    iBitLen = i;
                }
                DTM_Result = BitsCopy(iArrBytes, iBitLen, ref iArrTel, (int)iValue, iTelBitOffset);
            }
            return DTM_Result;
        }

        /// <summary>
        /// Copies a long to a bit region in a byte array
        /// </summary>
        /// <param name="lValue">Double value to convert</param>
        /// <param name="iBitLen">Size of the Source bytes in the Destination telegram</param>
        /// <param name="bLH">True if the telegram is LHfloat formatted</param>
        /// <param name="iArrTel">Destination Array into which the conversion result is to be copied</param>
        /// <param name="iTelBitOffset">Starting position in destination array</param>
        /// <returns>GeneralCodes: DTM_E_..., DTM_S_STANDARD</returns>
        /// <remarks>Extreme 24 bit support added</remarks>
        [CLSCompliant(false)]
        public static GeneralCodes DoubleToTel(
            long lValue,
            int iBitLen,
            bool bLH,
            ref int[] iArrTel,
            int iTelBitOffset)
        {
            int[] iArrBytes = new int[8];
            long dblValue = Convert.ToInt64(lValue);
            GeneralCodes DTM_Result = GeneralCodes.DTM_S_STANDARD;

            if (bLH)
            {       //FLOAT, DOUBLE, LHFLOAT, iBitLen=32 or 7.4
                // The sign is handled as in LongToTel, but for 64 bits: bit 63 is cleared and
                // restored as 128 in the most significant byte.
                if (dblValue < 0)
                {
                    iArrBytes[7] = 128;
                    dblValue &= long.MaxValue;
                }
                
                iArrBytes[7] |= (int)(dblValue / 0x0100000000000000);
                iArrBytes[6] = (int)(dblValue / 0x0001000000000000) & 0xFF;
                iArrBytes[5] = (int)(dblValue / 0x0000010000000000) & 0xFF;
                iArrBytes[4] = (int)(dblValue / TWO_POWER32) & 0xFF; //TWO_POWER32 = 2^32
                iArrBytes[3] = (int)(dblValue / 0x0000000001000000) & 0xFF;
                iArrBytes[2] = (int)(dblValue / 0x0000000000010000) & 0xFF;
                iArrBytes[1] = (int)(dblValue / 0x0000000000000100) & 0xFF;
                iArrBytes[0] = (int)(dblValue & 0xFF);
                DTM_Result = BitsCopy(iArrBytes, iBitLen, ref iArrTel, 0, iTelBitOffset);
            }
            else
            {       //RHFLOAT, iBitLen=16
                if (dblValue < 0)
                {
                    iArrBytes[0] = 128;
                    dblValue &= long.MaxValue;        //Make value unsigned
                }
                iArrBytes[0] |= (int)(dblValue / 0x0100000000000000);
                iArrBytes[1] = (int)(dblValue / 0x0001000000000000) & 0xFF;
                iArrBytes[2] = (int)(dblValue / 0x0000010000000000) & 0xFF;
                iArrBytes[3] = (int)(dblValue / TWO_POWER32) & 0xFF; //TWO_POWER32 = 2^32
                iArrBytes[4] = (int)(dblValue / 0x0000000001000000) & 0xFF;
                iArrBytes[5] = (int)(dblValue / 0x0000000000010000) & 0xFF;
                iArrBytes[6] = (int)(dblValue / 0x0000000000000100) & 0xFF;
                iArrBytes[7] = (int)(dblValue & 0xFF);

                int iMask = iBitLen & 7;
                // dblValue is reused as the source bit offset into the big-endian 8-byte buffer.
                // This offset is rounded down to a multiple of 8. For example, 32 bits give
                // (64-32) & ~7 = 32.
                dblValue = (int)(64 - iBitLen) & (~7);
                if (iMask > 0 && iMask < iBitLen)
                {
                    DTM_Result = BitsCopy(iArrBytes, iBitLen - iMask, ref iArrTel, (int)(dblValue + 8), iTelBitOffset + 8);
                    iBitLen = iMask;
                }
                DTM_Result = BitsCopy(iArrBytes, iBitLen, ref iArrTel, (int)dblValue, iTelBitOffset);
            }
            return DTM_Result;
        }

        /// <summary>
        /// Copies a long to a bit region in a byte array
        /// </summary>
        /// <param name="lValue">Double value to convert</param>
        /// <param name="iBitLen">Size of the Source bytes in the Destination telegram</param>
        /// <param name="bLH">True if the telegram is LHfloat formatted</param>
        /// <param name="iArrTel">Destination Array into which the conversion result is to be copied</param>
        /// <param name="iTelBitOffset">Starting position in destination array</param>
        /// <returns>GeneralCodes: DTM_E_..., DTM_S_STANDARD</returns>
        /// <remarks>Extreme 24 bit support added</remarks>
        [CLSCompliant(false)]
        public static GeneralCodes DoubleToTel2(
            long dblValue,
            int iBitLen,
            bool bLH,
            ref int[] iArrTel,
            int iTelBitOffset)
        {
            // BitConverter.GetBytes returns the bytes in the platform's byte order. They are
            // copied as 8 whole bytes starting at the byte that holds iTelBitOffset, so any
            // sub-byte part of the offset is ignored.
            int[] iArrBytes = ByteArrToIntArr(BitConverter.GetBytes(dblValue));
            int iByteStart = iTelBitOffset / 8;
            int iArrByteIterator = 0;

            for (int counter = iByteStart, iEndLoop = iByteStart + 8; counter < iEndLoop; ++counter)
            {
                if (iArrByteIterator <= (iArrBytes.Length - 1) && counter <= (iArrTel.Length - 1))
                {
                    iArrTel[counter] = iArrBytes[iArrByteIterator];
                }
                else
                {
                    // Bytes already written before the end of the telegram was reached stay in
                    // iArrTel.
                    return GeneralCodes.DTM_E_FAIL;
                }

                ++iArrByteIterator;
            }

            return GeneralCodes.DTM_S_STANDARD;
        }

        /// <summary>
        /// Converts a HART date into a DD basic date
        /// </summary>
        /// <param name="bytArrValue">Input byte array containing the HART date (YY MM DD)</param>
        /// <param name="bDataBase">If true, param is in internal format</param>
        /// <param name="objCulture">CultureInfo containg the Culture for formatting the output string (eg: en-UK)</param>
        /// <returns>String containing the conversion</returns>
        /// <remarks>Valid year range within DD: 1900-2155 (2254?), HART range: 1900-2155</remarks>
        public static String HartDateToBasicDate(
            byte[] bytArrValue,
            bool bDataBase,
            CultureInfo objCulture)
        {
            String sOut = String.Empty;
            DateTime dateTime = new DateTime();
            bool bSuccess = false;

            try
            {
                if (3 == bytArrValue.Length)
                {
                    // The first attempt reads the bytes as year offset from 1900, then month, then
                    // day. If that date is invalid, the second attempt reads them as month, day,
                    // year.
                    if (DateTime.TryParse(
                        Convert.ToString(bytArrValue[0] + 1900) + "/" + bytArrValue[1].ToString() + "/" +
                        bytArrValue[2].ToString(), objTempUsCulture, DateTimeStyles.None, out dateTime))
                    {
                        bSuccess = true;
                    }
                    else if (DateTime.TryParse(
                        Convert.ToString(bytArrValue[2] + 1900) + "/" + bytArrValue[0].ToString() + "/" +
                        bytArrValue[1].ToString(), objTempUsCulture, DateTimeStyles.None, out dateTime))
                    {
                        bSuccess = true;
                    }

                    if (bSuccess)
                    {
                        if (bDataBase)
                        {
                            // The internal format is year, English three-letter month and day. For
                            // example, bytes 105, 3, 7 give "2005 Mar 7".
                            sOut = dateTime.Year + " " + arrMonths[dateTime.Month -1] + " " + dateTime.Day;
                        }
                        else
                        {
                            // The thread culture is switched only while formatting, so the fixed
                            // pattern uses objCulture's date separators and digits.
                            if (objCulture != null && Thread.CurrentThread.CurrentCulture != objCulture)
                            {
                                CultureInfo ciTemp = Thread.CurrentThread.CurrentCulture;
                                Thread.CurrentThread.CurrentCulture = objCulture;
                                sOut = dateTime.ToString("yyyy'-'MM'-'dd");
                                Thread.CurrentThread.CurrentCulture = ciTemp;
                            }
                            else
                            {
                                sOut = dateTime.ToString(DateTimeFormatInfo.CurrentInfo.ShortDatePattern);
                            }
                        }
                    }
                    else
                    {
                        // This fallback is used when neither byte order forms a valid date. An
                        // array that is not exactly 3 bytes long returns an empty string.
                        sOut = "1900 01 01";
                    }
                }
            }
            catch (ArgumentException ex)
            {
                return sOut;
            }
            return sOut;
        }

        /// <summary>
        /// Converts an array of 8-bit PCA codes into a readable string
        /// </summary>
        /// <param name="bytAr">array of PCA codes</param>
        /// <returns>string containing the converstion result</returns>
        public static String ConvertPCAToString(byte[] bytAr)
        {      //Uses 2 functions:  3to4 AND BytesCopy
            // The function is a rewrite and returns the resulting string instead of an out.
            String sOut = (String)String.Empty;
            int iPcaIndex = 0;
            int iOutIndex = 0, iResidualBits = 0;
            byte[] bytCodes = new byte[4];
            // Two spare zero bytes let the last group of three be read even when the input length
            // is not a multiple of 3.
            byte[] bytArByte = new byte[bytAr.Length + 2];

            try
            {
                iPcaIndex = bytAr.GetLowerBound(0);
                iResidualBits = bytAr.GetUpperBound(0) - iPcaIndex + 1;

                bytAr.CopyTo(bytArByte, 0);


                // Each pass splits three bytes into four 6-bit codes.
                while (iPcaIndex + 2 <= bytArByte.GetUpperBound(0))
                {
                    bytCodes[0] = Convert.ToByte(bytArByte[iPcaIndex] / 4);
                    bytCodes[1] = Convert.ToByte(((bytArByte[iPcaIndex] & 3) * 16) | (bytArByte[iPcaIndex + 1] / 16));
                    bytCodes[2] = Convert.ToByte(((bytArByte[iPcaIndex + 1] & 15) * 4) | (bytArByte[iPcaIndex + 2] / 64));
                    bytCodes[3] = Convert.ToByte((bytArByte[iPcaIndex + 2] & 63));
                    iOutIndex = 0;

                    while (iOutIndex <= 3)
                    {
                        // Codes 0 to 31 map to 0x40 to 0x5F ('@' to '_'), and codes 32 to 63 stay
                        // as 0x20 to 0x3F. This restores the 0x20 to 0x5F range that
                        // ConvertStringToPCA accepts.
                        if (bytCodes[iOutIndex] < 32)
                        {
                            bytCodes[iOutIndex] = Convert.ToByte(bytCodes[iOutIndex] | 0x40);
                        }
                        iOutIndex += 1;
                    }
                    StringBuilder sBuilder = new StringBuilder(sOut);
                    foreach (byte bChar in bytCodes)
                    {
                        sBuilder.Append((char)bChar);
                    }
                    sOut = sBuilder.ToString();
                    iPcaIndex += 3;
                }
                // The padding characters are cut off, so the output has one character per full 6
                // bits of input. For example, 3 bytes give 24 / 6 = 4 characters, and 4 bytes give
                // 32 / 6 = 5.
                return sOut.Substring(0, iResidualBits * 8 / 6);
            }
            catch (Exception e)
            {
                // Any failure, including a null input, returns null rather than an empty string.
                return null;
            }
        }

        /// <summary>
        /// Copies a float into a bit region of a byte array
        /// </summary>
        /// <param name="bytArTel"></param>
        /// <param name="iTelBitPos"></param>
        /// <returns></returns>
        /// <remarks>Faster version of LongFromTel as an extreme 24 bit is not supported and at the same time all the filtering is avoided</remarks>
        [CLSCompliant(false)]
        public static GeneralCodes FloatToTel(
            float fltValue,
            bool bLH,
            ref int[] iArrTel,
            int iTelBitPos)
        {
            // The float's bit pattern is reinterpreted as an int so LongToTel can write it
            // unchanged.
            return LongToTel(BitConverter.ToInt32(BitConverter.GetBytes(fltValue), 0), FLOAT_BIT_SIZE, bLH, ref iArrTel, iTelBitPos);
        }

        /// <summary>Trim context by character[0]</summary>
        /// <param name="cstring">String to trim</param>
        public static String ConvertCStringToVBString(String cstring)
        {
            if(String.IsNullOrEmpty (cstring))
            {
                return String.Empty;
            }
            // Only NUL characters at the two ends are removed. NULs inside the string remain.
            cstring = cstring.Trim (new char [] {(char)0});
            return cstring;
        }

        /// <summary>
        /// Returns the given file name unchanged
        /// </summary>
        /// <param name="fname">String to convert</param>
        public static String FncConvertFName(String fname)
        {
            return fname;
        }

        /// <summary>
        /// Return the Integer position of the named Enumerator Value
        /// </summary>
        /// <param name="sEnm">Enumerator Name</param>
        /// <param name="ddm">DD reference</param>
        /// <param name="iVal">Value to find</param>
        /// <returns>Enumeration position or -1 if error</returns>
        public static int FncEnumPosFromVal(string sEnm, IDDManager ddm, int iVal)
        {
            int iPos = 0;
            int iEnumVal = 0;
            bool b = false;
            Dictionary<int, string> dicEnums = null;
            string strTypeName = string.Empty;

            if (GeneralCodes.DTM_S_STANDARD != ddm.GetEnumerationData(sEnm, out strTypeName, out dicEnums))
            {
                return -1;
            }

            while (!b)
            {
                iEnumVal = iPos < dicEnums.Count ? FncEnumValFromPos(sEnm, ddm, iPos) : -1;
                // The loop ends only when the lookup returns -1 or a matching value. It steps
                // through positions from 0 upward.
                if (-1 == iEnumVal || iEnumVal == iVal)
                {
                    b = true;
                }
                else
                {
                    iPos++;
                }
            }
            return -1 == iEnumVal ? -1 : iPos;
        }

        /// <summary>
        /// Return the value of the enumerator at specified enumerator position
        /// </summary>
        /// <param name="sEnm">Enumerator Name</param>
        /// <param name="ddm">DD reference</param>
        /// <param name="iPos">Position within the array of enumerator values</param>
        /// <returns>Enumeration value, 0 if enumerator not found</returns>
        public static int FncEnumValFromPos(string sEnm, IDDManager ddm, int iPos)
        {
            Dictionary<int, string> dicEnums = null;
            string strTypeName = string.Empty;

            if (GeneralCodes.DTM_S_STANDARD == ddm.GetEnumerationData(sEnm, out strTypeName, out dicEnums))
            {
                // The position refers to the order in which the dictionary enumerates its keys. A
                // position past the end throws IndexOutOfRangeException.
                int[] arrEnum = new int[dicEnums.Keys.Count];
                dicEnums.Keys.CopyTo(arrEnum, 0);
                return arrEnum[iPos];
            }
            return 0;
        }

        /// <summary>
        /// Return the value of the enumerator at specified enumerator position
        /// </summary>
        /// <param name="sEnm">Enumerator Name</param>
        /// <param name="ddm">DD reference</param>
        /// <param name="iPos">Position within the array of enumerator values</param>
        /// <returns>Enumeration value, 0 if enumerator not found</returns>
        public static String FncEnumValStringFromPos(string sEnm, IDDManager ddm, int iPos)
        {
            Dictionary<int, string> dicEnums = null;
            string strTypeName = string.Empty;

            if (GeneralCodes.DTM_S_STANDARD == ddm.GetEnumerationData(sEnm, out strTypeName, out dicEnums))
            {
                string[] arrEnum = new string[dicEnums.Keys.Count];
                // Values are taken in the dictionary's enumeration order, so position n matches
                // key position n in FncEnumValFromPos.
                dicEnums.Values.CopyTo(arrEnum, 0);
                return arrEnum[iPos];
            }
            return String.Empty;
        }

        /// <summary>
        /// Returns the text in the enumerator string sEnm of the searched value
        /// </summary>
        /// <param name="sEnm">Enumerator string</param>
        /// <param name="lSearch">Value to be found</param>
        /// <returns></returns>
        public static String FncStringValFromEnmString(ref string sEnm, long lSearch)
        {
            if (String.IsNullOrEmpty(sEnm))
            {
                return String.Empty;
            }

            String sEnmVal;
            int iPos = 0;
            int iPos2 = 0;

            // This searches for the hex key followed by "\n", as written by FncEnumFromDdm2String,
            // and returns the text up to the next NUL. For example, 10 looks for "a\n". A missing
            // key returns null, not an empty string.
            sEnmVal = Convert.ToString(lSearch, 16) + "\n";
            iPos = sEnm.IndexOf(sEnmVal, 0);
            while (iPos > 0 && sEnm[iPos - 1] != '\0')
            {
                iPos = sEnm.IndexOf(sEnmVal, iPos + 1);
            }
            if (iPos >= 0)
            {
                iPos += sEnmVal.Length;
                iPos2 = sEnm.IndexOf("\0", iPos);
            }
            return iPos2 > 0 ? sEnm.Substring(iPos, iPos2 - iPos) : null;
        }

        /// <summary>
        /// Returns the enumerator specified by name in string format
        /// </summary>
        /// <param name="enumName">
        /// Enumerator name
        /// </param>
        /// <param name="ddm">
        /// DD reference
        /// </param>
        /// <returns>
        /// Enumerator in string format
        /// </returns>
        public static String FncEnumFromDdm2String(String enumName, IDDManager ddm)
        {
            Dictionary<int, string> dicEnums = null;
            string strTypeName = string.Empty;

            if (GeneralCodes.DTM_S_STANDARD == ddm.GetEnumerationData(enumName, out strTypeName, out dicEnums))
            {
                StringBuilder sBuilder = new StringBuilder();
                foreach (KeyValuePair<int, string> kvFindDic in dicEnums)
                {
                    // Each entry is written as the hex key, "\n", the text and a NUL. For example,
                    // key 10 with the text "Off" gives "a\nOff\0". The whole string starts with an
                    // extra NUL, and an enumeration with no entries returns an empty string.
                    sBuilder.Append(Convert.ToString(kvFindDic.Key, 16) + "\n" + kvFindDic.Value + "\0");
                }
                strTypeName = sBuilder.ToString();
                //exclude the empty string also
                if (strTypeName.Length > 0)
                    return "\0" + strTypeName;
            }
            return String.Empty;
        }

        /// <summary>
        /// Returns the HelpFilename of the DD
        /// </summary>
        /// <param name="ddm">DD reference</param>
        /// <returns>HelpFile name</returns>
        public static String GetHelpFileName(IDDManager ddm)
        {
            String fileName = string.Empty;
            ddm.GetGeneralFilename("HelpFile", out fileName);
            return fileName;
        }

        /// <summary>
        /// Converts a string into a culture specific representation
        /// </summary>
        /// <param name="requiredCulture">Requested Culture Info</param>
        /// <param name="sValue">Value to be formatted</param>
        /// <param name="precision">Number of decimals</param>
        /// <returns>String Formatted messages with value constructed and length of value</returns> 
        public static string ConvertToCultureSpecificNumericValue(CultureInfo requiredCulture, string sValue, int precision)
        {
            if (requiredCulture == null)
            {
                return null;
            }

            if (string.IsNullOrEmpty(sValue))
            {
                return null;
            }
            NumberFormatInfo nfiRequired = requiredCulture.NumberFormat;
            try
            {
                double dblTempValue;
                if (Double.TryParse(sValue, NumberStyles.Any, nfiRequired, out dblTempValue))
                {
                    if (double.IsNaN(dblTempValue))
                    {
                        // NaN is shown as "-/-", the same placeholder FormatCyclicValue uses for
                        // unparseable values.
                        return "-/-";
                    }
                    if (precision > 0)
                    {
                        // If the input used exponent notation, the output keeps precision + 1
                        // significant digits; otherwise it uses a fixed precision number of
                        // decimals. For example, "1.5E3" with precision 2 uses G3 and gives
                        // "1.5E+03", while "12.345" with precision 2 uses F2 and gives "12.35" in
                        // cultures that use a dot as the decimal separator.
                        int posE = sValue.ToUpper(CultureInfo.CurrentCulture).IndexOf('E');
                        string frmtString = "";
                        if (posE < 0)
                        {
                            frmtString = "F" + precision;
                            frmtString = dblTempValue.ToString(frmtString, nfiRequired);
                        }
                        else
                        {
                            posE = precision + 1;
                            frmtString = "G" + posE;
                            frmtString = dblTempValue.ToString(frmtString, nfiRequired);
                        }
                        sValue = frmtString;
                    }
                    else
                    {
                        sValue = dblTempValue.ToString(nfiRequired);
                    }
                }
            }
            catch (NullReferenceException ex)
            {

            }
            catch (IndexOutOfRangeException ex)
            {

            }
            catch (InvalidCastException ex)
            {

            }
            // Text that cannot be parsed is returned unchanged. A null culture or empty value
            // returns null.
            return sValue;
        }


        /// <summary>
        /// Fetches the culture set for the current user in the operating system
        /// </summary>
        /// <returns>Culture of the operating system</returns> 
        /// <remarks>This was the implementation from vb which was located in displaymod.bas</remarks>
        public static CultureInfo FetchOSCultureInfo()
        {
            // getting base culture from the OS
            return new CultureInfo(Int32.Parse(
                Registry.GetValue(
                "HKEY_CURRENT_USER\\Control Panel\\International", "Locale", "").ToString(),
                NumberStyles.HexNumber,
                CultureInfo.CurrentCulture));
        }

        #region HandleCyclicVarInBlockForm
        public static String FormatCyclicValue(
            String strValue,
            CultureInfo ciRequiredCulture,
            bool IsOutputvariable)
        {
            double dblValue;
            NumberFormatInfo nfiRequired = ciRequiredCulture.NumberFormat;    //Default

            if (double.TryParse(strValue, NumberStyles.Any, ciRequiredCulture.NumberFormat, out dblValue))
            {
                double dblAbsVal = Math.Abs(dblValue);
                if (IsOutputvariable)
                {
                    // Output variables always use the two-integer-digit, three-decimal pattern,
                    // whatever their size.
                    strValue = dblValue.ToString("00.000", ciRequiredCulture.NumberFormat);
                    return strValue;
                }
                if (dblAbsVal == 0)
                {
                    strValue = dblValue.ToString("0.0000", nfiRequired);
                }
                else
                {
                    // Magnitudes of 10000 or more, or 0.0001 or less, switch to two-decimal
                    // scientific notation. For example, 25000 gives "2.50E+04" and 0.00005 gives
                    // "5.00E-05".
                    if (dblAbsVal >= (10000) || dblAbsVal <= (0.0001))
                    {
                        strValue = dblValue.ToString("0.00E+00", nfiRequired);
                    }
                    else
                    {
                        // Between these limits, the decimals shrink as the integer part grows, so
                        // the patterns show five digits. For example, 12.5 gives "12.500" and
                        // 345.678 gives "345.68".
                        if (dblAbsVal < (10))
                        {
                            strValue = dblValue.ToString("0.0000", nfiRequired);
                        }
                        else if (dblAbsVal < 100)
                        {
                            strValue = dblValue.ToString("00.000", nfiRequired);
                        }
                        else if (dblAbsVal < 1.0e+3)
                        {
                            strValue = dblValue.ToString("000.00", nfiRequired);
                        }
                        else if (dblAbsVal < 1.0e+4)
                        {
                            strValue = dblValue.ToString("0000.0", nfiRequired);
                        }
                    }
                }
                return strValue;
            }
            // A null ciRequiredCulture throws NullReferenceException before this point. Text that
            // parses as no number returns "-/-".
            return "-/-";
        }
        #endregion

        // Variant of ConvertToCultureSpecificNumericValue for test purpose
        public static string ConvertToCultureSpecificNumericValue_Internal(CultureInfo requiredCulture, string sValue, int precision)
        {

            if (requiredCulture == null)
            {
                return string.Empty;
            }

            if (string.IsNullOrEmpty(sValue))
            {
                return string.Empty;
            }
            NumberFormatInfo nfiRequired = requiredCulture.NumberFormat;
            try
            {

                double dblTempValue = -1;
                CultureInfo temp = requiredCulture;
                // Unlike ConvertToCultureSpecificNumericValue, this variant returns an empty
                // string rather than null for a null culture or empty value, and it has no NaN
                // placeholder.
                sValue = Convert.ToString(sValue, temp.NumberFormat);
                if (Double.TryParse(sValue, NumberStyles.Any, temp.NumberFormat, out dblTempValue))
                {
                    if (precision > 0)
                    {

                        int posE = sValue.ToUpper(temp).IndexOf('E');
                        string frmtString = "";
                        if (posE < 0)
                        {
                            frmtString = "F" + precision;
                            frmtString = dblTempValue.ToString(frmtString, nfiRequired);
                        }
                        else
                        {
                            posE = precision + 1;
                            frmtString = "G" + posE;
                            frmtString = dblTempValue.ToString(frmtString, nfiRequired);
                        }


                        sValue = frmtString;
                    }
                    else
                    {
                        sValue = dblTempValue.ToString(nfiRequired);
                    }
                }
            }
            catch (NullReferenceException ex)
            {

            }
            catch (IndexOutOfRangeException ex)
            {

            }
            catch (InvalidCastException ex)
            {

            }
            return sValue;
        }
    }
}
