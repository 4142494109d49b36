// A replacement for the app's SOAP web service and picture server, for running and testing the app here:
// the albums, pictures, categories, apps and settings it serves, read from MVTWS.data.xml.
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace MVTWS
{
    internal sealed class Pic
    {
        public long Id;
        public long AlbumId;
        public int Width;
        public int Height;
        public long Downloaded;
    }

    internal sealed class Album
    {
        public long Id;
        public string Title;
        public string Des;
        public string Category;
        public DateTime CreateTime;
        public long Viewed;
        public long Liked;
        public bool Recommended;
        public long CoverPicId;
        public List<Pic> Pics = new List<Pic>();
    }

    internal sealed class Category
    {
        public string Name;
        public string Image;
    }

    internal sealed class App
    {
        public string Name;
        public string Des;
        public string Image;
        public string AppId;
    }

    internal sealed class MVTWSData
    {
        public double AppVersion;
        public int PageSize;
        public string WelcomMSG;
        public string SmartID;
        public string MSNAdId;
        public string NokiaAppId;
        public List<Category> Categories = new List<Category>();
        public List<App> Apps = new List<App>();
        public List<Album> Albums = new List<Album>();

        // Sizes of the category and app images, by their path under the image roots.
        public Dictionary<string, Tuple<int, int>> Images = new Dictionary<string, Tuple<int, int>>();

        public static MVTWSData Load(string path)
        {
            XElement root = XDocument.Load(path).Root;
            MVTWSData data = new MVTWSData();
            data.AppVersion = (double)root.Attribute("AppVersion");
            data.PageSize = (int)root.Attribute("PageSize");
            data.WelcomMSG = (string)root.Attribute("WelcomMSG");
            data.SmartID = (string)root.Attribute("SmartID");
            data.MSNAdId = (string)root.Attribute("MSNAdId");
            data.NokiaAppId = (string)root.Attribute("NokiaAppId");
            foreach (XElement e in root.Elements("Category"))
            {
                data.Categories.Add(new Category { Name = (string)e.Attribute("Name"), Image = (string)e.Attribute("Image") });
                data.AddImage(e);
            }
            foreach (XElement e in root.Elements("App"))
            {
                data.Apps.Add(new App
                {
                    Name = (string)e.Attribute("Name"),
                    Des = (string)e.Attribute("Des"),
                    Image = (string)e.Attribute("Image"),
                    AppId = (string)e.Attribute("AppId")
                });
                data.AddImage(e);
            }
            foreach (XElement e in root.Elements("Album"))
            {
                Album album = new Album
                {
                    Id = (long)e.Attribute("Id"),
                    Title = (string)e.Attribute("Title"),
                    Des = (string)e.Attribute("Des"),
                    Category = (string)e.Attribute("Category"),
                    CreateTime = (DateTime)e.Attribute("CreateTime"),
                    Viewed = (long)e.Attribute("Viewed"),
                    Liked = (long)e.Attribute("Liked"),
                    Recommended = (bool)e.Attribute("Recommended"),
                    CoverPicId = (long)e.Attribute("CoverPicId")
                };
                foreach (XElement p in e.Elements("Pic"))
                {
                    album.Pics.Add(new Pic
                    {
                        Id = (long)p.Attribute("Id"),
                        AlbumId = album.Id,
                        Width = (int)p.Attribute("Width"),
                        Height = (int)p.Attribute("Height")
                    });
                }
                data.Albums.Add(album);
            }
            return data;
        }

        private void AddImage(XElement e)
        {
            Images[(string)e.Attribute("Image")] = Tuple.Create((int)e.Attribute("Width"), (int)e.Attribute("Height"));
        }
    }
}
