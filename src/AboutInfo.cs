/*
 * Keeps the product settings in one static dictionary that SetProductInfo replaces whole, and
 * reads each setting back by a fixed key with a cast. Until a dictionary holding that key is set,
 * every getter throws KeyNotFoundException, and a value of another type throws
 * InvalidCastException.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace App.AppResources
{
    /// <summary>
    /// The product information that Main hands to Program.DoRun.
    /// </summary>
    public static class AboutInfo
    {
        private static Dictionary<String, object> _productInfo = new Dictionary<String, object>();

        public static void SetProductInfo(Dictionary<String, object> dic)
        {
            // Only the reference is kept, so later edits the caller makes to the dictionary show
            // through.
            _productInfo = dic;
        }

        public static string GetProductName()
        {
            return (string)_productInfo["ProductName"];
        }

        public static string GetWindowTitle()
        {
            return (string)_productInfo["WindowTitle"];
        }

        public static Icon GetAppIcon()
        {
            return (Icon)_productInfo["Icon"];
        }

        public static Icon GetIcon()
        {
            return GetAppIcon();
        }

        public static bool NeedStartForm()
        {
            return (bool)_productInfo["NeedStartForm"];
        }
    }
}
