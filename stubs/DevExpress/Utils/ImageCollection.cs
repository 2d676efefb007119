// Stand-in for DevExpress.Utils.ImageCollection (DevExpress is not served here): a list of images whose
// designer stream is kept as it is given.
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.Utils
{
    public class ImageCollection
    {
        public ImageCollectionStreamer ImageStream { get; set; }

        public List<Image> Images { get; } = new List<Image>();
    }

    public class ImageCollectionStreamer
    {
    }
}
