// Stand-in for the outside ImageListView control (Manina.Windows.Forms), which no package registry
// here serves: a small scrollable list of image thumbnails with multi-selection.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Manina.Windows.Forms
{
    public class ImageListViewItem
    {
        internal ImageListView Owner;
        internal Image Thumbnail;
        internal bool IsSelected;

        public ImageListViewItem(string fileName)
        {
            FileName = fileName;
        }

        public string FileName { get; private set; }

        public bool Selected
        {
            get { return IsSelected; }
            set
            {
                IsSelected = value;
                Owner.OnSelectionChanged();
            }
        }
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(ImageListViewItem item) { Item = item; }
        public ImageListViewItem Item { get; private set; }
    }

    public class ImageListViewItemCollection : Collection<ImageListViewItem>
    {
        private readonly ImageListView _owner;

        internal ImageListViewItemCollection(ImageListView owner) { _owner = owner; }

        protected override void InsertItem(int index, ImageListViewItem item)
        {
            base.InsertItem(index, item);
            item.Owner = _owner;
            _owner.LoadThumbnail(item);
            _owner.OnItemsChanged(false);
        }

        protected override void RemoveItem(int index)
        {
            bool selected = this[index].IsSelected;
            base.RemoveItem(index);
            _owner.OnItemsChanged(selected);
        }

        protected override void ClearItems()
        {
            bool selected = this.Any(i => i.IsSelected);
            base.ClearItems();
            _owner.OnItemsChanged(selected);
        }
    }

    public class ImageListView : ScrollableControl
    {
        private const int PADDING = 6;
        private int _anchor = -1;

        public ImageListView()
        {
            Items = new ImageListViewItemCollection(this);
            HeaderFont = Font;
            ThumbnailSize = new Size(96, 96);
            BorderStyle = BorderStyle.Fixed3D;
            BackColor = SystemColors.Window;
            AutoScroll = true;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
        }

        public ImageListViewItemCollection Items { get; private set; }

        public ImageListViewItem[] SelectedItems
        {
            get { return Items.Where(i => i.IsSelected).ToArray(); }
        }

        /// <summary>
        /// Shown while a thumbnail loads.
        /// </summary>
        public Image DefaultImage { get; set; }

        /// <summary>
        /// Shown for a file that can't be read as an image.
        /// </summary>
        public Image ErrorImage { get; set; }

        /// <summary>
        /// Font of the captions under the thumbnails.
        /// </summary>
        public Font HeaderFont { get; set; }

        public BorderStyle BorderStyle { get; set; }

        /// <summary>
        /// Setting ThumbnailSize in this stub neither reloads the thumbnails already made nor
        /// redraws, unlike the library control, which regenerates its thumbnails for the new size.
        /// </summary>
        public Size ThumbnailSize { get; set; }

        public event EventHandler SelectionChanged;
        public event EventHandler<ItemClickEventArgs> ItemDoubleClick;

        private Size CellSize
        {
            get { return new Size(ThumbnailSize.Width + 2 * PADDING, ThumbnailSize.Height + HeaderFont.Height + 2 * PADDING); }
        }

        private int Columns
        {
            get { return Math.Max(1, ClientSize.Width / CellSize.Width); }
        }

        private Rectangle CellBounds(int index)
        {
            Size cell = CellSize;
            return new Rectangle(new Point(index % Columns * cell.Width + AutoScrollPosition.X,
                index / Columns * cell.Height + AutoScrollPosition.Y), cell);
        }

        private int HitTest(Point point)
        {
            for (int i = 0; i < Items.Count; i++)
                if (CellBounds(i).Contains(point)) return i;
            return -1;
        }

        internal void OnItemsChanged(bool selectionChanged)
        {
            AutoScrollMinSize = new Size(0, (Items.Count + Columns - 1) / Columns * CellSize.Height);
            Invalidate();
            if (selectionChanged) OnSelectionChanged();
        }

        internal void OnSelectionChanged()
        {
            Invalidate();
            if (SelectionChanged != null) SelectionChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Reads the file on the thread pool into a thumbnail that fits ThumbnailSize.
        /// </summary>
        internal void LoadThumbnail(ImageListViewItem item)
        {
            Size size = ThumbnailSize;
            ThreadPool.QueueUserWorkItem(delegate
            {
                try
                {
                    using (Image image = Image.FromFile(item.FileName))
                    {
                        float scale = Math.Min((float)size.Width / image.Width, (float)size.Height / image.Height);
                        item.Thumbnail = new Bitmap(image, Math.Max(1, (int)(image.Width * scale)), Math.Max(1, (int)(image.Height * scale)));
                    }
                }
                catch (Exception)
                {
                    item.Thumbnail = ErrorImage;
                }
                if (IsHandleCreated) BeginInvoke(new MethodInvoker(Invalidate));
            });
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // The base constructor resizes before Items exists.
            if (Items != null) OnItemsChanged(false);
        }

        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            for (int i = 0; i < Items.Count; i++)
            {
                Rectangle cell = CellBounds(i);
                if (!cell.IntersectsWith(e.ClipRectangle)) continue;

                ImageListViewItem item = Items[i];
                if (item.IsSelected) e.Graphics.FillRectangle(SystemBrushes.Highlight, cell);
                Image image = item.Thumbnail ?? DefaultImage;
                if (image != null)
                    e.Graphics.DrawImage(image, cell.X + (cell.Width - image.Width) / 2,
                        cell.Y + PADDING + (ThumbnailSize.Height - image.Height) / 2, image.Width, image.Height);
                TextRenderer.DrawText(e.Graphics, Path.GetFileNameWithoutExtension(item.FileName), HeaderFont,
                    new Rectangle(cell.X, cell.Bottom - PADDING - HeaderFont.Height, cell.Width, HeaderFont.Height),
                    item.IsSelected ? SystemColors.HighlightText : ForeColor);
            }
            if (BorderStyle != BorderStyle.None)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, Color.Gray, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// A click selects one item, Ctrl-click toggles one and Shift-click selects the range from
        /// the last clicked item.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            int index = HitTest(e.Location);
            bool ctrl = (ModifierKeys & Keys.Control) != 0;
            bool[] before = Items.Select(i => i.IsSelected).ToArray();

            if ((ModifierKeys & Keys.Shift) != 0 && _anchor >= 0 && index >= 0)
            {
                for (int i = 0; i < Items.Count; i++)
                    Items[i].IsSelected = (ctrl && Items[i].IsSelected) || (i >= Math.Min(_anchor, index) && i <= Math.Max(_anchor, index));
            }
            else if (ctrl)
            {
                if (index >= 0) Items[index].IsSelected = !Items[index].IsSelected;
                _anchor = index;
            }
            else
            {
                for (int i = 0; i < Items.Count; i++)
                    Items[i].IsSelected = (i == index);
                _anchor = index;
            }
            if (!before.SequenceEqual(Items.Select(i => i.IsSelected))) OnSelectionChanged();
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            int index = HitTest(e.Location);
            if (index >= 0 && ItemDoubleClick != null) ItemDoubleClick(this, new ItemClickEventArgs(Items[index]));
        }
    }
}
