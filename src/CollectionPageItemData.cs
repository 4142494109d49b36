/*
 * Wraps a web-service MVTAlbum in ready-made display strings for one list item. Each count and the
 * category get a Chinese label, the id becomes "No.", the creation date is formatted as
 * yyyy-MM-dd, and the cover is loaded from Utils.GetCoverUrl. RealData keeps the original album,
 * and equality goes by No alone.
 */
using System;
using MeiNvTu.MVTWS;
using System.Windows.Media.Imaging;

namespace MeiNvTu
{
    public class CollectionPageItemData
    {
        public MVTAlbum RealData;
        private string category;
        private string updateTime;
        private string title;
        private string des;
        private string no;
        private BitmapImage coverSource;
        private string picsCount;
        private string viewed;
        private string liked;

        public CollectionPageItemData(MVTAlbum data)
        {
            RealData = data;
            Title = data.Title;
            Des = data.Des;
            // For example, Id 42 gives "No.42".
            No = "No." + data.Id;
            // new Uri(string) throws if GetCoverUrl does not return an absolute URI.
            CoverSource = new BitmapImage(new Uri(Utils.GetCoverUrl(data)));
            PicsCount = "图片数量: " + data.PicsCount;
            Viewed = "查看: " + data.Viewed + " 次";
            Liked = "收藏: " + data.Liked + " 次";
            Category = "分类: " + data.Category;
            UpdateTime = "添加时间:" + data.CreateTime.ToString("yyyy-MM-dd");
        }

        public string Category { get { return category; } set { category = value; } }
        public string UpdateTime { get { return updateTime; } set { updateTime = value; } }
        public string Title { get { return title; } set { title = value; } }
        public string Des { get { return des; } set { des = value; } }
        public string No { get { return no; } set { no = value; } }
        public BitmapImage CoverSource { get { return coverSource; } set { coverSource = value; } }
        public string PicsCount { get { return picsCount; } set { picsCount = value; } }
        public string Viewed { get { return viewed; } set { viewed = value; } }
        public string Liked { get { return liked; } set { liked = value; } }

        /// <summary>
        /// Only No is compared, so two items for the same album Id are equal even if their other
        /// fields differ. obj must be a CollectionPageItemData, or the cast throws.
        /// </summary>
        public override bool Equals(object obj)
        {
            return this.No == ((CollectionPageItemData)(obj)).No;
        }

    }
}
