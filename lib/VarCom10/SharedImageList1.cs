using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VarCom10
{
	/// <summary>
	/// The image lists all windows share. The art is not shipped: the small list holds blank 16x16
	/// placeholders, one for every image index the windows use (indexes 0 to 99).
	/// </summary>
	public class SharedImageLists
	{
		internal const int SmallImageCount = 100;

		private static SharedImageLists sInstance;

		public ImageList BaseImageListSmall { get; }

		private SharedImageLists()
		{
			BaseImageListSmall = new ImageList();
			BaseImageListSmall.ColorDepth = ColorDepth.Depth32Bit;
			BaseImageListSmall.ImageSize = new Size(16, 16);
			for (int i = 0; i < SmallImageCount; i++)
				BaseImageListSmall.Images.Add(new Bitmap(16, 16));
		}

		internal static SharedImageLists Instance
		{
			get { return sInstance ?? (sInstance = new SharedImageLists()); }
		}
	}

	/// <summary>A window's access to the shared image lists; gives copies of them.</summary>
	public class SharedImageList1 : Component
	{
		public SharedImageList1()
		{
		}

		public SharedImageList1(IContainer container) : this()
		{
			if (container != null)
				container.Add(this);
		}

		public SharedImageLists GetSharedImageLists()
		{
			return SharedImageLists.Instance;
		}

		/// <summary>A new image list, owned by the container, holding copies of the source's images.</summary>
		public ImageList NewImageList(IContainer container, ImageList source)
		{
			ImageList list = container == null ? new ImageList() : new ImageList(container);
			list.ColorDepth = source.ColorDepth;
			list.ImageSize = source.ImageSize;
			for (int i = 0; i < source.Images.Count; i++)
				list.Images.Add(source.Images.Keys[i], source.Images[i]);
			return list;
		}
	}
}
