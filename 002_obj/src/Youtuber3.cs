using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using Functions;
using Newtonsoft.Json;
using RestSharp;

namespace NicheXploit
{
    /// <summary>
    /// Wraps two calls to the video data API: a keyword search, then one batch lookup of details
    /// and statistics for the videos that search found.
    /// </summary>
    public class Youtuber3
    {
        private string _keyword;
        private object _userState;
        private int _vidNums;

        public event GetVideosForKeywordHandler GetVideosForKeywordCompleted;
        public delegate void GetVideosForKeywordHandler(object sender, List<Video> videos);

        /// <summary>
        /// Returns at once and runs the search on a new thread. The keyword, state and count sit in
        /// fields, so a second call before the first thread reads them can overwrite them.
        /// </summary>
        public void GetVideosForKeywordAsync(string keyword, object userState, int vidnum)
        {
            _keyword = keyword;
            _userState = userState;
            _vidNums = vidnum;
            System.Threading.Thread myThread = new System.Threading.Thread(new System.Threading.ThreadStart(this.StartFunc));
            myThread.Start();
        }

        /// <summary>
        /// Runs on the worker thread, so the completed handler is also called there and must
        /// marshal to the UI thread before touching controls.
        /// </summary>
        private void StartFunc()
        {
            List<Video> videos = GetVideosForKeyword(_keyword, _vidNums);
            if (GetVideosForKeywordCompleted != null)
            {
                // The user state is passed as the sender argument, not this instance.
                GetVideosForKeywordCompleted(_userState, videos);
            }
        }

        public List<Video> GetVideosForKeyword(string keyword, int qty)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add("q", keyword);

            return GetVideosForKeyword("search", parameters, qty);
        }

        /// <summary>
        /// The result holds at most qty videos. Items with an empty video id are dropped, so fewer
        /// may come back.
        /// </summary>
        private List<Video> GetVideosForKeyword(string resource, Dictionary<string, string> parameters, int qty)
        {
            List<Video> videos = new List<Video>();
            var client = new RestClient(Settings.YouTube_API_URL + resource);

            var request = new RestRequest();
            request.AddParameter("key", "YOUR_YOUTUBE_API_KEY");
            request.AddParameter("part", "snippet");
            request.AddParameter("maxResults", qty);
            request.AddParameter("type", "videos");
            foreach (KeyValuePair<string, string> kvp in parameters)
            {
                request.AddParameter(kvp.Key, kvp.Value);
            }

            // Only the response body is used; a failed request yields whatever content came back,
            // and page may then be null, giving an empty list.
            var result= client.Execute(request).Content;
            JsonTextReader reader = new JsonTextReader(new StreamReader(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(result))));
            var page = new JsonSerializer().Deserialize<SearchVideoJSON.RootObject>(reader);

            if (page != null && page.items != null && page.items.Count > 0)
            {
                foreach (SearchVideoJSON.Item item in page.items)
                {
                    Video video = new Video();
                    video.VideoID = item.id.videoId;
                    video.Published = Convert.ToDateTime(item.snippet.publishedAt);
                    video.Title = item.snippet.title;
                    video.Thumbnail = item.snippet.thumbnails.@default.url;
                    video.URL = "http://www.youtube.com/watch?v=" + video.VideoID;

                    if (!String.IsNullOrEmpty(video.VideoID))
                    {
                        videos.Add(video);
                    }

                    // A guard in case the service returns more items than maxResults asked for.
                    if (videos.Count >= qty)
                    {
                        break;
                    }
                }
            }

            // Fills the videos in place; its return value is the same list and is not needed here.
            GetVideosStats(videos);

            return videos;
        }

        private List<Video> GetVideosStats(List<Video> videos)
        {
            // Returning early skips the request, which would otherwise be sent with an empty id
            // list.
            if (videos.Count == 0)
            {
                return videos;
            }

            string ids = "";
            foreach (Video video in videos)
            {
                ids += video.VideoID + ",";
            }
            // Drops the trailing comma, so three videos give "a,b,c". This needs at least one id,
            // which the check above ensures.
            ids = ids.Substring(0, ids.Length - 1);

            var client = new RestClient(Settings.YouTube_API_URL + "videos");

            var request = new RestRequest();
            request.AddParameter("key", "YOUR_YOUTUBE_API_KEY");
            request.AddParameter("part", "snippet,statistics");
            request.AddParameter("maxResults", videos.Count);
            request.AddParameter("id", ids);
            request.Method = Method.GET;

            var result = client.Execute(request).Content;
            JsonTextReader reader = new JsonTextReader(new StreamReader(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(result))));
            var page = new JsonSerializer().Deserialize<VideoJSON.RootObject>(reader);

            if (page != null && page.items != null && page.items.Count > 0)
            {
                foreach (VideoJSON.Item item in page.items)
                {
                    string vid = item.id;
                    // Matches each returned item back to its video by id, so the order of the
                    // response does not matter.
                    int index = videos.FindIndex(x => x.VideoID == vid);

                    videos[index].Description = item.snippet.description;
                    long.TryParse(item.statistics.viewCount, out videos[index].ViewCount);
                    long.TryParse(item.statistics.likeCount, out videos[index].NumLikes);
                    long.TryParse(item.statistics.dislikeCount, out videos[index].NumDislikes);
                    long.TryParse(item.statistics.favoriteCount, out videos[index].FavoriteCount);
                    long.TryParse(item.statistics.commentCount, out videos[index].CommentCount);
                    // A category id with no entry in YT_CATEGORIES throws KeyNotFoundException and
                    // ends the whole lookup.
                    videos[index].Category = YT_CATEGORIES[Convert.ToInt32(item.snippet.categoryId)];
                    videos[index].ChannelID = item.snippet.channelId;
                    videos[index].ChannelTitle = item.snippet.channelTitle;
                }
            }

            return videos;
        }

        /// <summary>
        /// Maps the numeric categoryId of a video to a display name. Ids 23 and 34 both map to
        /// "Comedy".
        /// </summary>
        public readonly Dictionary<int, string> YT_CATEGORIES = new Dictionary<int, string>()
                               {  {1 , "Film & Animation"}, 
                                    {2 ,"Autos & Vehicles"}, 
                                    {10 ,"Music"}, 
                                    {15 ,"Pets & Animals"}, 
                                    {17 ,"Sports"}, 
                                    {18 ,"Short Movies"}, 
                                    {19 ,"Travel & Events"}, 
                                    {20 ,"Gaming"}, 
                                    {21 ,"Videoblogging"}, 
                                    {22 ,"People & Blogs"}, 
                                    {23 ,"Comedy"}, 
                                    {24 ,"Entertainment"}, 
                                    {25 ,"News & Politics"}, 
                                    {26 ,"Howto & Style"}, 
                                    {27 ,"Education"}, 
                                    {28 ,"Science & Technology"}, 
                                    {29 ,"Nonprofits & Activism"}, 
                                    {30 ,"Movies"}, 
                                    {31 ,"Anime/Animation"}, 
                                    {32 ,"Action/Adventure"}, 
                                    {33 ,"Classics"}, 
                                    {34 ,"Comedy"}, 
                                    {35 ,"Documentary"}, 
                                    {36 ,"Drama"}, 
                                    {37 ,"Family"}, 
                                    {38 ,"Foreign"}, 
                                    {39 ,"Horror"}, 
                                    {40 ,"Sci-Fi/Fantasy"}, 
                                    {41 ,"Thriller"}, 
                                    {42 ,"Shorts"}, 
                                    {43 ,"Shows"}, 
                                    {44 ,"Trailers"}
                                };

        public class Video
        {
            public string Title;
            public string URL;
            public long ViewCount;
            public long CommentCount;
            public long FavoriteCount;
            public decimal Rating;
            public DateTime Published;
            public string Keywords;
            public string Category;
            public string Description;
            public string ChannelID;
            public string ChannelTitle;
            public long NumLikes;
            public long NumDislikes;
            public string Thumbnail;
            public string VideoID;
        }
    }
}
