using Functions;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Text;

namespace NicheXploit
{
    public class ChannelManager
    {
        public struct Channel
        {
            public string Title;
            public string URL;
            public DateTime PublishAt;
            public long Views;
            public long Subscribers;
            public long TotalVideos;
            public string date;
        }
        public static DateTime publishdate;

        /// <summary>
        /// Returns at most one entry per distinct channel found, which can be fewer than
        /// totalChannels when search results repeat channels.
        /// </summary>
        public static List<Channel> GetChannelsforKeywords(string keyword, int totalChannels)
        {
            List<Channel> channelList = new List<Channel>();
            // The list was just created empty, so this branch is always taken and the else branch
            // is never reached.
            if (!channelList.Any() || channelList.Count < totalChannels)
            {
                // Distinct is needed because the search returns one channel ID per matching video,
                // and a channel with several videos would otherwise be fetched and listed several
                // times.
                List<string> list = GetChannelsForKeywords(keyword, totalChannels).Distinct().ToList();
                // The channel lookup is called with up to 50 comma-joined IDs per request; 120
                // distinct IDs give batches of 50, 50 and 20.
                for (int i = 0; i < list.Count; i += 50)
                {
                    int num = i + 50;
                    string channelID = string.Join(",", list.Skip(i).Take(num - i).ToArray());
                    if (channelID.Trim().Count() > 0)
                    {
                        channelList.AddRange(NicheXploit.ChannelManager.GetChannels(channelID));
                    }
                }
                return channelList;
            }
            else
            {
                return channelList;
            }
        }

        private static List<string> GetChannelsForKeywords(string keyword, int totalChannels, string nextpageToken = "")
        {
            // Zero ends the recursion; a negative count would still issue one request, because
            // maxResults is then set to that negative value.
            if (totalChannels == 0)
            {
                return new List<string>();
            }
            List<string> channelIDs = new List<string>();

            var client = new RestClient(Settings.YouTube_API_URL + "search");
            RestRequest request = new RestRequest();
            request.AddParameter("key", "YOUR_YOUTUBE_API_KEY");
            request.AddParameter("part", "snippet,id");
            if (totalChannels <= 50)
            {
                request.AddParameter("maxResults", totalChannels);
            }
            else
            {
                request.AddParameter("maxResults", 50);
            }
            if (!string.IsNullOrEmpty(nextpageToken))
            {
                request.AddParameter("pageToken", nextpageToken);
            }
            // Decremented after maxResults is chosen, so this call asks for at most 50 and the
            // recursion continues only while more than 50 were requested; 120 requests 50, then
            // 50, then 20.
            totalChannels -= 50;
            // The search is over videos, so the same channel can appear once per matching video;
            // callers deduplicate the returned IDs.
            request.AddParameter("type", "video");
            request.AddParameter("q", keyword.ToString());

            request.Method = Method.GET;
            var response = client.Execute(request);

            string content = response.Content;

            MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(content));
            StreamReader streamReader = new StreamReader(stream);
            JsonTextReader jsonTextReader = new JsonTextReader(streamReader);

            SearchChannelJSON.RootObject rootObject = new JsonSerializer().Deserialize<SearchChannelJSON.RootObject>(jsonTextReader);
            if (rootObject != null && rootObject.items != null && (rootObject.items.Count > 0))
            {
                foreach (SearchChannelJSON.Item item in rootObject.items)
                {
                    channelIDs.Add(item.snippet.channelId.ToString());
                }
            }
            stream.Dispose();
            streamReader.Dispose();
            jsonTextReader.Close();
            // Recursion stops when the requested count is used up, not when results run out;
            // without a next page token the previous token is reused and the same page is fetched
            // again.
            if (totalChannels > 0)
            {
                if (rootObject != null && rootObject.nextPageToken != null)
                {
                    nextpageToken = rootObject.nextPageToken;
                }
                channelIDs.AddRange(GetChannelsForKeywords(keyword, totalChannels, nextpageToken));
            }

            return channelIDs;
        }

        public static List<Channel> GetChannels(string channelID)
        {
            List<Channel> channels = new List<Channel>();

            var client = new RestClient(Settings.YouTube_API_URL + "channels");
            RestRequest request = new RestRequest();
            request.AddParameter("id", channelID);
            request.AddParameter("key", "YOUR_YOUTUBE_API_KEY");
            request.AddParameter("part", "snippet,statistics,contentDetails");
            request.AddParameter("maxResults", 1);
            request.Method = Method.GET;
            var response = client.Execute(request);

            string content = response.Content;

            MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(content));
            StreamReader streamReader = new StreamReader(stream);
            JsonTextReader jsonTextReader = new JsonTextReader(streamReader);

            ChannelJSON.RootObject rootObject = new JsonSerializer().Deserialize<ChannelJSON.RootObject>(jsonTextReader);
            if (rootObject != null)
            {
                if (rootObject.items != null && (rootObject.items.Count > 0))
                {
                    foreach (ChannelJSON.Item item in rootObject.items)
                    {
                        Channel channel = new Channel();
                        channel.Title = item.snippet.title;
                        channel.URL = item.id;
                        DateTime publishedAtTemp = DateTime.MinValue;
                        // The API returns publishedAt as UTC, so the parsed value is marked UTC
                        // before conversion to local time; an unparseable value leaves the minimum
                        // date.
                        if (DateTime.TryParse(item.snippet.publishedAt, out publishedAtTemp))
                        {
                            publishedAtTemp = DateTime.SpecifyKind(publishedAtTemp, DateTimeKind.Utc);
                            channel.PublishAt = publishedAtTemp.ToLocalTime();
                        }
                        else
                        {
                            channel.PublishAt = DateTime.MinValue;
                        }
                        // Missing statistics become 0; a value that fails to parse also leaves 0
                        // in the field.
                        long.TryParse(item.statistics.viewCount == null ? "0" : item.statistics.viewCount.ToString(), out channel.Views);
                        long.TryParse(item.statistics.subscriberCount == null ? "0" : item.statistics.subscriberCount.ToString(), out channel.Subscribers);
                        long.TryParse(item.statistics.videoCount == null ? "0" : item.statistics.videoCount.ToString(), out channel.TotalVideos);
                        // Unlike the TryParse above, this throws on an unparseable date, and it
                        // also overwrites the shared static field for every channel.
                        publishdate = Convert.ToDateTime(item.snippet.publishedAt);
                        // Formats the date as day, abbreviated month and year, for example 05 Mar
                        // 2014.
                        channel.date = publishdate.ToString("dd MMM yyyy");
                        channels.Add(channel);
                    }
                }
            }
            stream.Dispose();
            streamReader.Dispose();
            jsonTextReader.Close();
            return channels;
        }

        public static void InsertBlackList(Channel channel)
        {
            // OR IGNORE makes repeated inserts of a channel no-ops wherever the table has a
            // uniqueness constraint that the row would violate.
            DBManager.ExecuteNonQuery("INSERT OR IGNORE INTO blacklistChannels(Title,URL) VALUES(@title, @url);", new Dictionary<string, object>() { { "title", channel.Title }, { "url", channel.URL } });
        }
        public static List<Channel> GetBlackListedChannels()
        {
            using (SQLiteConnection connection = DBManager.GetConnection())
            using (SQLiteCommand command = connection.CreateCommand())
            {
                command.CommandText = "SELECT * FROM blacklistChannels";
                using (SQLiteDataReader reader = command.ExecuteReader())
                {
                    return GetChannels(reader);
                }
            }
        }

        public static void DeleteFromBlackList(List<Channel> channels)
        {
            List<string> parameterNames = new List<string>();
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            for (int i = 0; i < channels.Count; i++)
            {
                string name = "p" + i;
                parameterNames.Add("@" + name);
                parameters.Add(name, channels[i].URL);
            }
            string idsToDelete = string.Join(",", parameterNames.ToArray());
            DBManager.ExecuteNonQuery("DELETE FROM blacklistChannels WHERE blacklistChannels.URL IN ( " + idsToDelete + ")", parameters);
        }

        /// <summary>
        /// Reads only Title and URL; the other fields stay at their defaults, so PublishAt is
        /// DateTime.MinValue and every count is 0.
        /// </summary>
        private static List<Channel> GetChannels(SQLiteDataReader rdr)
        {
            List<Channel> channels = new List<Channel>();
            while (rdr.Read())
            {
                Channel channel = new Channel();
                channel.Title = rdr["Title"].ToString();
                channel.URL = rdr["URL"].ToString();
                channels.Add(channel);
            }
            return channels;
        }
    }
}
