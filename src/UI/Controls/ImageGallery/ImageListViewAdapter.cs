using System;
using System.Linq;
using Manina.Windows.Forms;
using valbeDor.Logic;
using valbeDor.Tasks;

namespace valbeDor.UI.Controls.ImageGallery
{
    /// <summary>
    /// Shows screenshot files in an ImageListView and turns its selection into a span of time.
    /// </summary>
    class ImageListViewAdapter
    {
        private readonly ImageListView _imageList;

        public ImageListViewAdapter(ImageListView imageList)
        {
            _imageList = imageList;
            _imageList.SelectionChanged += OnSelectionChanged;
            _imageList.ItemDoubleClick += OnItemDoubleClick;
        }

        public event EventHandler SelectedTimePeriodChanged;
        public event EventHandler<FileEventArgs> ScreenshotRequested;

        /// <summary>
        /// From the time of the first selected screenshot to that of the last; empty when none is
        /// selected.
        /// </summary>
        public CustomTimePeriod SelectedTimePeriod
        {
            get
            {
                DateTime[] times = _imageList.SelectedItems.Select(i => SmartSuggestLog.GetTime(i.FileName)).ToArray();
                return times.Length == 0 ? new CustomTimePeriod() : new CustomTimePeriod(times.Min(), times.Max());
            }
        }

        /// <summary>
        /// Shows the files; those already shown stay, with their selection.
        /// </summary>
        public void ShowImages(string[] filenames)
        {
            var difference = new Difference<string>(_imageList.Items.Select(i => i.FileName).ToArray(), filenames);
            Remove(difference.Removed);
            Add(difference.Added);
        }

        /// <summary>
        /// Each file goes in its place in time order.
        /// </summary>
        public void Add(string[] filenames)
        {
            foreach (string filename in filenames)
            {
                int index = _imageList.Items.TakeWhile(i => i.FileName.CompareTo(filename) < 0).Count();
                _imageList.Items.Insert(index, new ImageListViewItem(filename));
            }
        }

        public void Remove(string[] filenames)
        {
            foreach (ImageListViewItem item in _imageList.Items.Where(i => filenames.Contains(i.FileName)).ToArray())
                _imageList.Items.Remove(item);
        }

        public void Clear()
        {
            _imageList.Items.Clear();
        }

        private void OnSelectionChanged(object sender, EventArgs e)
        {
            if (SelectedTimePeriodChanged != null)
                SelectedTimePeriodChanged(this, EventArgs.Empty);
        }

        private void OnItemDoubleClick(object sender, ItemClickEventArgs e)
        {
            if (ScreenshotRequested != null)
                ScreenshotRequested(this, new FileEventArgs(e.Item.FileName));
        }
    }
}
