#!/usr/bin/env python3
"""Stand-in for the YouTube Data API v3, which no machine here reaches.

Serves search, videos and channels (under any path prefix, e.g. /youtube/v3/search) as
ChannelQuery.cs and Youtuber3.cs call them, computed from youtube_data.json beside this file:
search keeps the videos whose title or description hold every word of q, pages them with
maxResults and pageToken/nextPageToken; videos and channels answer each id of a comma list.
Usage: python3 youtube_api.py PORT [DATA_FILE]
"""
import json
import os
import re
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlparse

DATA_FILE = sys.argv[2] if len(sys.argv) > 2 else os.path.join(os.path.dirname(os.path.abspath(__file__)), "youtube_data.json")
with open(DATA_FILE, encoding="utf-8") as f:
    DATA = json.load(f)
CHANNELS = {c["id"]: c for c in DATA["channels"]}
VIDEOS = {v["id"]: v for v in DATA["videos"]}


def words(text):
    return re.findall(r"\w+", text.lower())


def video_snippet(v):
    return {"publishedAt": v["publishedAt"], "channelId": v["channelId"], "title": v["title"],
            "description": v["description"], "channelTitle": CHANNELS[v["channelId"]]["title"],
            "thumbnails": {"default": {"url": "https://i.ytimg.com/vi/%s/default.jpg" % v["id"]}}}


def search(args):
    query = words(args.get("q", ""))
    found = [v for v in DATA["videos"] if query and set(query) <= set(words(v["title"] + " " + v["description"]))]
    start = int(args.get("pageToken") or 0)
    size = max(0, min(int(args.get("maxResults") or 5), 50))
    answer = {"kind": "youtube#searchListResponse", "pageInfo": {"totalResults": len(found), "resultsPerPage": size},
              "items": [{"kind": "youtube#searchResult", "id": {"kind": "youtube#video", "videoId": v["id"]},
                         "snippet": video_snippet(v)} for v in found[start:start + size]]}
    if start + size < len(found):
        answer["nextPageToken"] = str(start + size)
    return answer


def ids(args, table):
    return [table[i] for i in args.get("id", "").split(",") if i in table]


def videos(args):
    items = []
    for v in ids(args, VIDEOS):
        snippet = video_snippet(v)
        snippet["categoryId"] = v["categoryId"]
        stats = {k: str(v[k]) for k in ("viewCount", "likeCount", "dislikeCount", "favoriteCount", "commentCount")}
        items.append({"kind": "youtube#video", "id": v["id"], "snippet": snippet, "statistics": stats})
    return {"kind": "youtube#videoListResponse", "items": items}


def channels(args):
    items = [{"kind": "youtube#channel", "id": c["id"],
              "snippet": {"title": c["title"], "description": c["description"], "publishedAt": c["publishedAt"]},
              "statistics": {k: str(c[k]) for k in ("viewCount", "subscriberCount", "videoCount")}}
             for c in ids(args, CHANNELS)]
    return {"kind": "youtube#channelListResponse", "items": items}


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlparse(self.path)
        args = {k: v[0] for k, v in parse_qs(url.query).items()}
        resource = {"search": search, "videos": videos, "channels": channels}.get(url.path.rstrip("/").rsplit("/", 1)[-1])
        try:
            status, answer = (200, resource(args)) if resource else (404, {"error": {"code": 404, "message": "Not Found"}})
        except ValueError as e:
            status, answer = 400, {"error": {"code": 400, "message": str(e)}}
        body = json.dumps(answer).encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "application/json; charset=UTF-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
