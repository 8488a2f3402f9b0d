// Stand-in for DevExpress.Utils and DevExpress.Data.Filtering: the image collections, the
// DefaultBoolean values and the column filter that the program's forms use.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        Default,
        True,
        False
    }

    /// <summary>
    /// Serialized images of an ImageCollection; the forms' resources carry none, so it stays empty.
    /// </summary>
    public class ImageCollectionStreamer
    {
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection(IContainer container)
        {
            container.Add(this);
            Images = new ImageCollectionImages();
            ImageSize = new Size(16, 16);
        }

        /// <summary>
        /// May be null: the collection then holds key names without images.
        /// </summary>
        public ImageCollectionStreamer ImageStream { get; set; }

        public ImageCollectionImages Images { get; private set; }

        public Size ImageSize { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class ImageCollectionImages
    {
        private readonly List<string> keys = new List<string>();

        public void SetKeyName(int index, string name)
        {
            while (keys.Count <= index)
            {
                keys.Add(null);
            }
            keys[index] = name;
        }
    }
}

namespace DevExpress.Data.Filtering
{
    /// <summary>
    /// A filter in DataColumn expression syntax, such as "TaskId = 5".
    /// </summary>
    public class ColumnFilterInfo
    {
        public ColumnFilterInfo(string filterString)
        {
            FilterString = filterString;
        }

        public string FilterString { get; private set; }
    }
}
