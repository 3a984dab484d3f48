/*
 * Static helpers that read and set the check marks of a DevExpress CheckedListBoxControl whose
 * item values are DictData objects. Each method walks the items by index and swallows any
 * exception, keeping whatever was done before it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using MiviTra.House.Model;
using MiviTra.Common;
using DevExpress.XtraEditors.Controls;
namespace MiviTra.House.Main.Common
{
   public  class CheckBoxListHelper
    {
        /// <summary>
        /// Collects the values of the checked items in list order. A value that is not DictData
        /// becomes null in the result, and an error returns what was collected so far.
        /// </summary>
        public static List<DictData> GetChecked(CheckedListBoxControl chklist)
        {

            List<DictData> list = new List<DictData>();
            try
            {
                for (int i = 0; i < chklist.Items.Count; i++)
                {
                   if (chklist.GetItemChecked(i))
                   {
                       list.Add(chklist.Items[i].Value as DictData);
                   }
                }
            }
            catch
            {
            }

            return list;
        }

        /// <summary>
        /// Only adds check marks: items not in list keep their current state, so call
        /// ClearAllChecked first for an exact match. The match relies on List.Contains, which uses
        /// DictData's Equals. A null list throws, and the exception is swallowed.
        /// </summary>
        public static void SetChecked(CheckedListBoxControl chklist, List<DictData> list)
        {
            try
            {
                for (int i = 0; i < chklist.Items.Count; i++)
                {
                    DictData dictData = chklist.Items[i].Value as  DictData;
                    if (list.Contains(dictData))
                    {
                        chklist.SetItemChecked(i, true);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Unchecks every item.
        /// </summary>
        public static void ClearAllChecked(CheckedListBoxControl chklist)
        {
            try
            {
                for (int i = 0; i < chklist.Items.Count; i++)
                {
                    
                    chklist.SetItemChecked(i, false);
                   
                }
            }
            catch
            {
            }
        }

       /// <summary>
       /// Checks every item.
       /// </summary>
       public static void CheckAll(CheckedListBoxControl chklist)
        {
            try
            {
                for (int i = 0; i < chklist.Items.Count; i++)
                {
                    
                    chklist.SetItemChecked(i, true);
                   
                }
            }
            catch
            {
            }
        }
    }
}
