// A replacement for the app's SOAP web service and picture server, for running and testing the app here:
// answers the SOAP 1.1 requests of the app's generated MVTWSSoapClient at {base}MVTWS.asmx and serves
// blank JPEGs of the right sizes under {base}Images/ch/ and {base}Images/en/.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using MeiNvTu.MVTWS;
using SkiaSharp;

namespace MVTWS
{
    public sealed class MVTWSServer : IDisposable
    {
        private static readonly XNamespace SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Tempuri = "http://tempuri.org/";

        private readonly MVTWSData data;
        private readonly string basePath;
        private readonly string enRoot;
        private readonly string chRoot;
        private readonly object gate = new object();
        private readonly Dictionary<string, XmlSerializer> serializers = new Dictionary<string, XmlSerializer>();
        private HttpListener listener;

        public MVTWSServer(string baseAddress)
        {
            Uri uri = new Uri(baseAddress);
            basePath = uri.AbsolutePath.EndsWith("/") ? uri.AbsolutePath : uri.AbsolutePath + "/";
            BaseAddress = "http://127.0.0.1:" + uri.Port + basePath;
            chRoot = BaseAddress + "Images/ch/";
            enRoot = BaseAddress + "Images/en/";
            string folder = Path.GetDirectoryName(typeof(MVTWSServer).Assembly.Location);
            data = MVTWSData.Load(Path.Combine(folder, "MVTWS.data.xml"));
            Log = Console.Out;
        }

        public TextWriter Log { get; set; }

        internal string BaseAddress { get; private set; }

        public void Start()
        {
            listener = new HttpListener();
            listener.Prefixes.Add(BaseAddress);
            listener.Start();
            Accept(listener);
        }

        public void Dispose()
        {
            if (listener != null)
            {
                listener.Close();
                listener = null;
            }
        }

        // Takes the next request while the listener is open; each is handled on the thread pool.
        private void Accept(HttpListener current)
        {
            current.GetContextAsync().ContinueWith(t =>
            {
                if (t.Status == TaskStatus.RanToCompletion)
                {
                    Accept(current);
                    Handle(t.Result);
                }
            }, TaskScheduler.Default);
        }

        private void Handle(HttpListenerContext context)
        {
            try
            {
                string path = context.Request.Url.AbsolutePath;
                string relative = path.StartsWith(basePath) ? path.Substring(basePath.Length) : null;
                if (context.Request.HttpMethod == "POST" && relative == "MVTWS.asmx")
                {
                    HandleSoap(context);
                }
                else if (context.Request.HttpMethod == "GET" && relative != null)
                {
                    HandleImage(context, relative);
                }
                else
                {
                    WriteLog(context.Request.HttpMethod + " " + path + " -> 404");
                    Send(context, 404, "text/plain", Encoding.UTF8.GetBytes("Not found"));
                }
            }
            catch (Exception)
            {
                context.Response.Abort();
            }
        }

        private void HandleSoap(HttpListenerContext context)
        {
            string line = "POST " + context.Request.Url.AbsolutePath;
            int status = 200;
            XElement reply;
            try
            {
                XElement body = XDocument.Load(context.Request.InputStream).Root.Element(SoapNs + "Body");
                XElement op = body == null ? null : body.Elements().FirstOrDefault();
                if (op == null)
                {
                    throw new InvalidDataException("The request is not a SOAP 1.1 envelope with an operation in its Body.");
                }
                line = Describe(op);
                lock (gate)
                {
                    reply = Answer(op);
                }
            }
            catch (Exception ex)
            {
                status = 500;
                line += " -> fault: " + ex.Message;
                reply = new XElement(SoapNs + "Fault",
                    new XElement("faultcode", "s:Client"),
                    new XElement("faultstring", ex.Message));
            }
            WriteLog(line);
            XElement envelope = new XElement(SoapNs + "Envelope",
                new XAttribute(XNamespace.Xmlns + "s", SoapNs.NamespaceName),
                new XElement(SoapNs + "Body", reply));
            Send(context, status, "text/xml; charset=utf-8", Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting)));
        }

        private XElement Answer(XElement op)
        {
            string name = op.Name.LocalName;
            if (op.Name.Namespace != Tempuri)
            {
                throw new InvalidDataException("The operation " + op.Name + " is not in " + Tempuri.NamespaceName + ".");
            }
            switch (name)
            {
                case "LogOnByVersion":
                    return Result(name, LogOn(Read<Guid>(op, "cId")));
                case "GetNewestAlbumsAndPicsByVersion":
                    return Result(name, Page(data.Albums.OrderByDescending(a => a.CreateTime).ThenBy(a => a.Id), Read<int>(op, "startIndex")));
                case "GetMostViewedAlbumsAndPicsByVersion":
                    return Result(name, Page(data.Albums.OrderByDescending(a => a.Viewed).ThenBy(a => a.Id), Read<int>(op, "startIndex")));
                case "GetMostLikedAlbumsAndPicsByVersion":
                    return Result(name, Page(data.Albums.OrderByDescending(a => a.Liked).ThenBy(a => a.Id), Read<int>(op, "startIndex")));
                case "GetAlbumsByCategoryByVersion":
                {
                    string category = Read<string>(op, "c");
                    IEnumerable<Album> albums = data.Albums.Where(a => a.Category == category).OrderByDescending(a => a.CreateTime).ThenBy(a => a.Id);
                    return Result(name, Page(albums, Read<int>(op, "startIndex")));
                }
                case "GetRecommandAlbumsAndPicsByVersion":
                    return Result(name, data.Albums.Where(a => a.Recommended).Select(ToMVTAlbum).ToArray());
                case "GetAlbumsByIds":
                {
                    long[] ids = Read<long[]>(op, "ids") ?? new long[0];
                    return Result(name, ids.Select(FindAlbum).Where(a => a != null).Select(ToMVTAlbum).ToArray());
                }
                case "GetAllCategoriesByVersion":
                    return Result(name, data.Categories.Select(c => new MVTCategory { CName = c.Name, ImageUrl = enRoot + c.Image }).ToArray());
                case "GetPicsByAlbumId":
                {
                    Album album = FindAlbum(Read<long>(op, "AlbumId"));
                    IEnumerable<Pic> pics = album == null ? new Pic[0] : album.Pics;
                    return Result(name, pics.Select(p => new MVTPic { Id = p.Id, MVTAlbumId = p.AlbumId }).ToArray());
                }
                case "Like":
                {
                    Album album = NeedAlbum(Read<long>(op, "albumId"));
                    album.Liked++;
                    return Result(name, album.Liked);
                }
                case "ViewPic":
                {
                    Album album = NeedAlbum(NeedPic(Read<long>(op, "picId")).AlbumId);
                    album.Viewed++;
                    return Result(name, album.Viewed);
                }
                case "DownloadPic":
                {
                    Pic pic = NeedPic(Read<long>(op, "picId"));
                    pic.Downloaded++;
                    return Result(name, pic.Downloaded);
                }
                case "GetRamdomRecommandPicByVersion":
                {
                    Pic[] pics = data.Albums.Where(a => a.Recommended).SelectMany(a => a.Pics).ToArray();
                    Pic pic = pics.Length == 0 ? null : pics[Random.Shared.Next(pics.Length)];
                    return Result(name, pic == null ? "" : enRoot + pic.AlbumId + "/" + pic.Id + ".jpg");
                }
                case "LogOff":
                    return new XElement(Tempuri + "LogOffResponse");
                // The generated client also has calls for GetCR, SetCR, SaveChanges, GetADSetting,
                // GetADSettingByVersion, GetServiceUrl, GetNewestNumber, LogOn and the forms
                // without ByVersion, which the service it was generated from declares. In this
                // stub, every one of those calls ends here and gets a SOAP fault.
                default:
                    throw new NotSupportedException("The operation " + name + " is not served here.");
            }
        }

        private MVTLogOnData LogOn(Guid cId)
        {
            return new MVTLogOnData
            {
                CId = cId == Guid.Empty ? Guid.NewGuid() : cId,
                CHImageRoot = chRoot,
                ENImageRoot = enRoot,
                NewestNumber = data.Albums.Count,
                APPVERSION = data.AppVersion,
                WelcomMSG = data.WelcomMSG,
                SmartID = data.SmartID,
                MSNAdId = data.MSNAdId,
                NokiaAppId = data.NokiaAppId,
                ClickMode = ClickMode.All,
                RecommandApps = data.Apps.Select(a => new RecommandApp { AppName = a.Name, Des = a.Des, ImageUrl = enRoot + a.Image, AppId = a.AppId }).ToArray()
            };
        }

        private MVTAlbum[] Page(IEnumerable<Album> albums, int startIndex)
        {
            return albums.Skip(Math.Max(startIndex, 1) - 1).Take(data.PageSize).Select(ToMVTAlbum).ToArray();
        }

        private static MVTAlbum ToMVTAlbum(Album a)
        {
            return new MVTAlbum
            {
                Id = a.Id,
                Title = a.Title,
                Des = a.Des,
                CoverPicId = a.CoverPicId,
                PicsCount = a.Pics.Count,
                Viewed = a.Viewed,
                Liked = a.Liked,
                Category = a.Category,
                CreateTime = a.CreateTime
            };
        }

        private Album FindAlbum(long id)
        {
            return data.Albums.Find(a => a.Id == id);
        }

        private Album NeedAlbum(long id)
        {
            Album album = FindAlbum(id);
            if (album == null)
            {
                throw new ArgumentException("There is no album " + id + ".");
            }
            return album;
        }

        private Pic NeedPic(long id)
        {
            Pic pic = data.Albums.SelectMany(a => a.Pics).FirstOrDefault(p => p.Id == id);
            if (pic == null)
            {
                throw new ArgumentException("There is no picture " + id + ".");
            }
            return pic;
        }

        // A parameter element of the operation, read as the client's XmlSerializer wrote it; missing gives default(T).
        private T Read<T>(XElement op, string name)
        {
            XElement e = op.Element(Tempuri + name);
            if (e == null)
            {
                return default(T);
            }
            using (XmlReader reader = e.CreateReader())
            {
                return (T)Serializer(typeof(T), name).Deserialize(reader);
            }
        }

        private XElement Result<T>(string name, T value)
        {
            XDocument doc = new XDocument();
            using (XmlWriter writer = doc.CreateWriter())
            {
                Serializer(typeof(T), name + "Result").Serialize(writer, value);
            }
            return new XElement(Tempuri + (name + "Response"), doc.Root);
        }

        private XmlSerializer Serializer(Type type, string root)
        {
            string key = type.FullName + " " + root;
            lock (serializers)
            {
                XmlSerializer serializer;
                if (!serializers.TryGetValue(key, out serializer))
                {
                    serializer = new XmlSerializer(type, new XmlRootAttribute(root) { Namespace = Tempuri.NamespaceName });
                    serializers.Add(key, serializer);
                }
                return serializer;
            }
        }

        private static string Describe(XElement op)
        {
            StringBuilder line = new StringBuilder(op.Name.LocalName);
            foreach (XElement p in op.Elements())
            {
                string value = p.HasElements ? string.Join(",", p.Elements().Select(e => e.Value)) : p.Value;
                line.Append(' ').Append(p.Name.LocalName).Append('=').Append(value.Replace('\r', ' ').Replace('\n', ' '));
            }
            return line.ToString();
        }

        private void HandleImage(HttpListenerContext context, string relative)
        {
            Tuple<int, int> size = ImageSize(relative);
            WriteLog("GET " + context.Request.Url.AbsolutePath + (size == null ? " -> 404" : ""));
            if (size == null)
            {
                Send(context, 404, "text/plain", Encoding.UTF8.GetBytes("Not found"));
                return;
            }
            using (SKBitmap bitmap = new SKBitmap(size.Item1, size.Item2))
            {
                bitmap.Erase(new SKColor(0xDD, 0xDD, 0xDD));
                using (SKData jpeg = bitmap.Encode(SKEncodedImageFormat.Jpeg, 80))
                {
                    Send(context, 200, "image/jpeg", jpeg.ToArray());
                }
            }
        }

        // Width and height of the image at a path under {base}, or null when it serves none there.
        private Tuple<int, int> ImageSize(string relative)
        {
            string rest;
            if (relative.StartsWith("Images/ch/") || relative.StartsWith("Images/en/"))
            {
                rest = relative.Substring("Images/en/".Length);
            }
            else
            {
                return null;
            }
            Tuple<int, int> size;
            if (data.Images.TryGetValue(rest, out size))
            {
                return size;
            }
            string[] parts = rest.Split('/');
            if (parts.Length != 2 || !parts[1].EndsWith(".jpg"))
            {
                return null;
            }
            string name = parts[1].Substring(0, parts[1].Length - ".jpg".Length);
            bool cover = name.EndsWith("_cover");
            if (cover)
            {
                name = name.Substring(0, name.Length - "_cover".Length);
            }
            long albumId;
            long picId;
            if (!long.TryParse(parts[0], out albumId) || !long.TryParse(name, out picId))
            {
                return null;
            }
            Album album = FindAlbum(albumId);
            Pic pic = album == null ? null : album.Pics.Find(p => p.Id == picId);
            if (pic == null || (cover && pic.Id != album.CoverPicId))
            {
                return null;
            }
            return Tuple.Create(pic.Width, pic.Height);
        }

        private void WriteLog(string line)
        {
            lock (gate)
            {
                if (Log != null)
                {
                    Log.WriteLine(line);
                }
            }
        }

        private static void Send(HttpListenerContext context, int status, string contentType, byte[] body)
        {
            context.Response.StatusCode = status;
            context.Response.ContentType = contentType;
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }
    }
}
