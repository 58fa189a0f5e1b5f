using System.Collections.Generic;

namespace NicheXploit
{
    // Answers of the YouTube Data API v3, with the members that ChannelQuery.cs and Youtuber3.cs
    // read; the field names are the API's json names.

    /// <summary>An answer of search, read as videos.</summary>
    public class SearchVideoJSON
    {
        public class RootObject
        {
            public List<Item> items;
            public string nextPageToken;
        }

        public class Item
        {
            public Id id;
            public Snippet snippet;
        }

        public class Id
        {
            public string videoId;
        }

        public class Snippet
        {
            public string publishedAt;
            public string title;
            public Thumbnails thumbnails;
        }

        public class Thumbnails
        {
            public Thumbnail @default;
        }

        public class Thumbnail
        {
            public string url;
        }
    }

    /// <summary>An answer of videos: details and statistics of each id asked for.</summary>
    public class VideoJSON
    {
        public class RootObject
        {
            public List<Item> items;
        }

        public class Item
        {
            public string id;
            public Snippet snippet;
            public Statistics statistics;
        }

        public class Snippet
        {
            public string description;
            public string categoryId;
            public string channelId;
            public string channelTitle;
        }

        public class Statistics
        {
            public string viewCount;
            public string likeCount;
            public string dislikeCount;
            public string favoriteCount;
            public string commentCount;
        }
    }

    /// <summary>An answer of search, read for the channel of each video found.</summary>
    public class SearchChannelJSON
    {
        public class RootObject
        {
            public List<Item> items;
            public string nextPageToken;
        }

        public class Item
        {
            public Snippet snippet;
        }

        public class Snippet
        {
            public string channelId;
        }
    }

    /// <summary>An answer of channels: title, start date and statistics of each id asked for.</summary>
    public class ChannelJSON
    {
        public class RootObject
        {
            public List<Item> items;
        }

        public class Item
        {
            public string id;
            public Snippet snippet;
            public Statistics statistics;
        }

        public class Snippet
        {
            public string title;
            public string publishedAt;
        }

        public class Statistics
        {
            public string viewCount;
            public string subscriberCount;
            public string videoCount;
        }
    }
}
