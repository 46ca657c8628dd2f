/*
 * News app that reads an RSS feed, keeps its items in a collection and shows them in an
 * NcNewsWidget. RegisterApp makes the type known to the app manager, with AppErstellen as its
 * factory. The private constructor creates the widget, starts a 30-second DispatcherTimer and
 * fetches once right away. Each fetch merges new items into mNews by title and raises
 * NewsGeandertEvent with the freshly fetched list; the widget subscribes to that event in its own
 * constructor.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Media.Imaging;
using System.Xml.Linq;
using GalmeVio.Framework.Apps.Widgets;
using GalmeVio.Framework.General;
using GalmeVio.Framework.Properties;
using GalmeVio.Framework.Apps.Do;
using System.Windows.Threading;
using System;

namespace GalmeVio.Framework.Apps.News
{
    /// <summary>
    /// The declaration order matters: NcNewsWidget sizes and hides grid columns by index (column 0
    /// is fixed narrow; columns 1, 3 and 4 are hidden), so reordering or adding properties changes
    /// which ones appear.
    /// </summary>
    internal class NcRssItem
    {
        public BitmapSource Icon { get; set; }
        public DateTime PublishedOn { get; set; }
        public string Title { get; set; }
        public string Message { get; set; }
        public string Url { get; set; }
    }

    class NcNewsApp : NcApp
    {
        #region Private Member
        private DispatcherTimer mTimer;
        /// <summary>
        /// Null until the first fetch. After that, this is the list the widget binds to, and it
        /// only grows.
        /// </summary>
        private ObservableCollection<NcRssItem> mNews;
        #endregion

        #region Internal Delegaten
        internal delegate void NdNewsGeandert(ObservableCollection<NcRssItem> pNews);
        #endregion

        #region Internal Events
        /// <summary>
        /// Handlers receive the list from the latest fetch, not the merged mNews.
        /// </summary>
        internal event NdNewsGeandert NewsGeandertEvent;
        #endregion

        #region Internal Methoden
        /// <summary>
        /// Registriert den App-Typ
        /// </summary>
        internal static void RegisterApp()
        {
            var tmpAppTyp = new NcAppTyp(
                "News",
                "News",
                "App zur Anzeige verschiedener News. Dabei können die Kategorien der Nachrichten ausgewählt werden.",
                Resources.Transfer_72x72,
                NeAppSichtbarkeit.Sichtbar,
                NcNewsApp.AppErstellen);
            NcEnvironment.AppManager.AppTypRegistrieren(tmpAppTyp);
        }

        /// <summary>
        /// Erzeugt eine Nachrichten-App
        /// </summary>
        /// <param name="pID">ID der App</param>
        /// <param name="pWidgetContainerSeite">Der enthaltene Widget-Container</param>
        /// <returns>Gibt die erzeugte Nachrichten-App zurück</returns>
        public static NiApp AppErstellen(int pID, NiWidgetContainerSeite pWidgetContainerSeite)
        {
            return new NcNewsApp(pID, pWidgetContainerSeite);
        }
        #endregion

        #region Konstruktor
        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="pID">ID der App.</param>
        /// <param name="pWidgetContainerSeite">WidgetContainerSeite, in welchem die App angezeigt wird.</param>
        private NcNewsApp(int pID, NiWidgetContainerSeite pWidgetContainerSeite)
            : base(pID)
        {
            Typ = "News";
            // The widget must exist before the first NewsAbrufen because its constructor
            // subscribes to NewsGeandertEvent. Otherwise the first result would reach no handler.
            Widget = new NcNewsWidget(this, pWidgetContainerSeite);
            mTimer = new DispatcherTimer();
            // TimeSpan(0, 0, 0, 30) is 0 days, 0 hours, 0 minutes and 30 seconds.
            mTimer.Interval = new System.TimeSpan(0, 0, 0, 30);
            mTimer.Tick += new System.EventHandler(Timer_Tick);
            mTimer.Start();
            // This first fetch runs without the try/catch used in Timer_Tick, so a load or parse
            // error here propagates out of AppErstellen.
            NewsAbrufen();
        }
        #endregion

        #region Private Methoden
        void Timer_Tick(object sender, System.EventArgs e)
        {
            mTimer.Interval = new System.TimeSpan(0, 0, 0, 30);
            // The catch takes exceptions of any type, so the timer keeps running after a failed
            // fetch.
            try
            {
                NewsAbrufen();
            }
            catch (Exception)
            {
                // The next tick tries again.
            }
        }
        #endregion Private Methoden
        private void NewsAbrufen()
        {
            var tmpNews = GetRssItems("http://www.presseportal.de/rss/presseportal.rss2");
            // On the first fetch the new collection itself becomes mNews, so that same object is
            // also what the event passes this time.
            if (mNews == null)
            {
                mNews = tmpNews;
            }
            else
            {
                // Later fetches append only items whose Title is not in mNews yet, and nothing is
                // ever removed. Example: stored titles A and B plus fetched titles B and C add
                // only C.
                foreach (var tmpNewsItem in tmpNews)
                {
                    if (mNews.Where(n => n.Title == tmpNewsItem.Title).FirstOrDefault() == null)
                    {
                        mNews.Add(tmpNewsItem);
                    }
                }
            }

            if (NewsGeandertEvent != null)
            {
                NewsGeandertEvent(tmpNews);
            }
        }

        public ObservableCollection<NcRssItem> GetRssItems(string pRssFeedUrl)
        {
            // XDocument.Load downloads and parses the feed synchronously. On timer ticks it runs
            // on the dispatcher thread, which waits until the load finishes.
            XDocument tmpFeed = XDocument.Load(pRssFeedUrl);

            return new ObservableCollection<NcRssItem>((from tmpChannel in tmpFeed.Descendants("channel").Descendants("item")
                                                        select new NcRssItem()
                                                        {
                                                            // Single() throws if an item lacks one of title,
                                                            // description, link or pubDate, or has more than
                                                            // one, and DateTime.Parse throws on a date it cannot
                                                            // read. Either one aborts the whole fetch. Line
                                                            // breaks in titles become "-".
                                                            Title = tmpChannel.Descendants("title").Single().Value.Replace("\n", "-"),
                                                            Message = tmpChannel.Descendants("description").Single().Value,
                                                            Url = tmpChannel.Descendants("link").Single().Value,
                                                            PublishedOn = DateTime.Parse(tmpChannel.Descendants("pubDate").Single().Value),
                                                            Icon = loadBitmap(Resources.Versand_24x24)
                                                        }).ToList());
        }

        /// <summary>
        /// Creates a GDI bitmap handle from source and builds a WPF BitmapSource from it. It is
        /// called once for every feed item.
        /// </summary>
        public static BitmapSource loadBitmap(System.Drawing.Bitmap source)
        {
            return System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(
                    source.GetHbitmap(),
                    System.IntPtr.Zero,
                    System.Windows.Int32Rect.Empty,
                    BitmapSizeOptions.FromEmptyOptions());
        }
    }
}
