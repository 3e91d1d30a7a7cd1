/*
 * Stores one row as a list of boxed cell values and hands them back typed on request. getCell
 * turns empty, "NA" and "#NA#" strings into NaN when a double or float is asked for, converts
 * stored doubles to int or float, and otherwise unboxes the stored value as is.
 */
using System;
using System.Collections.Generic;

namespace Bridebex.Network
{
    public class BaseDataItem
    {   
        protected List<Object> cells;
        
        /// <summary>
        /// The parameterless constructor leaves cells null, so a subclass such as
        /// UnknownTypeDataItem must fill it before any getter runs.
        /// </summary>
        public BaseDataItem() { }

        public T getCell<T>(int col)
        {
            if (col >= cells.Count) throw new IndexOutOfRangeException("Data item only contains " + cells.Count + " cells, cannot return cell index " + col);

            
            try
            {
                if (typeof(T) == typeof(double) && cells[col].GetType() == typeof(string))
                {
                    string d = (string)cells[col];
                    if (d == "" || d == "NA" || d=="#NA#")
                    {
                        return (T)(object)double.NaN;
                    }
                }

                //Here we are having to convert these values as the timeline factlet has these string values
                if (typeof(T) == typeof(float) && cells[col].GetType() == typeof(string))
                {
                    string d = (string)cells[col];
                    if (d == "" || d == "NA" || d == "#NA#")
                    {
                        return (T)(object)float.NaN;
                    }
                }

                // Unboxing needs the exact stored type: cells hold double or string, so int or
                // float asked of a double is converted.
                if ((typeof(T) == typeof(float) || typeof(T) == typeof(int)) && cells[col] is double)
                    return (T)Convert.ChangeType(cells[col], typeof(T));
                // Any other request must match the stored type exactly: asking for a double from a
                // string like "abc", or for a string from a double, throws InvalidCastException.
                return (T)cells[col];
            }
            catch (InvalidCastException e)
            {
                throw e;
            }
        }

        public double getCellAsDouble(int col)
        {
            if (col >= cells.Count) throw new IndexOutOfRangeException("Data item only contains " + cells.Count + " cells, cannot return cell index " + col);
            try
            {
                // Unlike getCell, there is no NA handling here, so a string cell, even "NA",
                // throws InvalidCastException.
                return (double)cells[col];
            }
            catch (InvalidCastException e)
            {
                throw e;
            }
        }


        public string getCellAsString(int col)
        {
            if (col >= cells.Count) throw new IndexOutOfRangeException("Data item only contains " + cells.Count + " cells, cannot return cell index " + col);
            try
            {
                // Works for any cell type, and a stored double is formatted by its ToString with
                // the current culture.
                return cells[col].ToString();
            }
            catch (InvalidCastException e)
            {
                throw e;
            }
        }


    }
}
