namespace BraveDor.Properties
{
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Strongly typed access to Resources.resx: the toolbar bitmaps and the licence public key.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("BraveDor.Properties.Resources", typeof(Resources).Assembly);
                }

                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static Bitmap Add
        {
            get { return (Bitmap)ResourceManager.GetObject("Add", Culture); }
        }

        internal static Bitmap Ascii
        {
            get { return (Bitmap)ResourceManager.GetObject("Ascii", Culture); }
        }

        internal static Bitmap Check
        {
            get { return (Bitmap)ResourceManager.GetObject("Check", Culture); }
        }

        internal static Bitmap Clear
        {
            get { return (Bitmap)ResourceManager.GetObject("Clear", Culture); }
        }

        internal static Bitmap Collection
        {
            get { return (Bitmap)ResourceManager.GetObject("Collection", Culture); }
        }

        internal static Bitmap Copy
        {
            get { return (Bitmap)ResourceManager.GetObject("Copy", Culture); }
        }

        internal static Bitmap Delete
        {
            get { return (Bitmap)ResourceManager.GetObject("Delete", Culture); }
        }

        internal static Bitmap DownLoad
        {
            get { return (Bitmap)ResourceManager.GetObject("DownLoad", Culture); }
        }

        internal static Bitmap Hex
        {
            get { return (Bitmap)ResourceManager.GetObject("Hex", Culture); }
        }

        internal static Bitmap Modify
        {
            get { return (Bitmap)ResourceManager.GetObject("Modify", Culture); }
        }

        internal static Bitmap Open
        {
            get { return (Bitmap)ResourceManager.GetObject("Open", Culture); }
        }

        internal static Bitmap Port
        {
            get { return (Bitmap)ResourceManager.GetObject("Port", Culture); }
        }

        internal static Bitmap Read
        {
            get { return (Bitmap)ResourceManager.GetObject("Read", Culture); }
        }

        internal static Bitmap Save
        {
            get { return (Bitmap)ResourceManager.GetObject("Save", Culture); }
        }

        internal static Bitmap Stop
        {
            get { return (Bitmap)ResourceManager.GetObject("Stop", Culture); }
        }

        internal static Bitmap Sync
        {
            get { return (Bitmap)ResourceManager.GetObject("Sync", Culture); }
        }

        internal static Bitmap Write
        {
            get { return (Bitmap)ResourceManager.GetObject("Write", Culture); }
        }

        internal static string Public_key
        {
            get { return ResourceManager.GetString("Public_key", Culture); }
        }
    }
}
