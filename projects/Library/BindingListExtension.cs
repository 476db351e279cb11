using System;
using System.Linq;
using System.ComponentModel;


namespace DRAVEVIO.DTM500.Library
{
   public static class BindingListExtension
    {
       /// <summary>
       /// Converts the received datasource to string
       /// </summary>
       /// <param name="inputList">the input list</param>
       /// <typeparam name="T">generic type, Type can be class or struct</typeparam>
       /// <returns>converted string</returns>
       public static string ListToString<T>(BindingList<T> inputList)
       {
           string sToReturn = string.Empty;
           foreach (var item in inputList)
           {
               // Every item, including the last, is followed by a newline, so two items give
               // "a\nb\n" and an empty list gives an empty string.
               sToReturn += item.ToString();
               sToReturn += "\n";
           }
           return sToReturn;
       }

       /// <summary>
       /// Allows to remove the range of entries from the DataSource
       /// </summary>
       /// <param name="inputList">the input list</param>
       /// <param name="index">index value</param>
       /// <param name="noOfEntries">the number of entries to remove</param>
       /// <param name="fromTop">True to remove entries at the top and false to remove entries from bottom</param>
       /// <typeparam name="T">generic type, Type can be class or struct</typeparam>
       public static void RemoveRange<T>(BindingList<T> inputList, int index, int noOfEntries, bool fromTop)
       {
           // When removing from the top the passed index is ignored and entries are always taken
           // from position 0.
           if (fromTop)
           {
               index = 0;
           }
           for (int i = 0; i < noOfEntries; i++)
           {
               // Each removal shifts the rest, so removing at index 0 repeatedly takes the first
               // noOfEntries items; from the bottom it takes the last ones. A count larger than
               // the list makes RemoveAt throw once the list is empty.
               inputList.RemoveAt(fromTop ? index : inputList.Count - 1);
           }
       }
    }
}
