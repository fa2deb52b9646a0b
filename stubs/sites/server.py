# 代替品 (stand-in): iTube が使う動画サイト (YouTube、ニコニコ動画、Google Video、Dailymotion、
# USTREAM) と FC2 のログイン。ここからは本物のサイトに届かないので、127.0.0.1 の HTTP プロキシとして
# それらのホストに答える (https は CONNECT のあと、setup.sh が作った代替 CA の証明書で)。
# ページは FormMain の各取得関数とブラウザのログイン処理が読む形で、下の CATALOGUE から作る。
# 動画は setup.sh が ffmpeg で作った見本 (media/)。
#   python3 server.py PORT DATA_DIR            サーバーを起動する
#   python3 server.py --media DATA_DIR         見本の動画を作る
import http.cookies
import http.server
import json
import os
import socketserver
import ssl
import subprocess
import sys
import urllib.parse

# サイト、ID、題名、長さ (秒)、形式 (YouTube は itag) → 画面サイズと入れ物
CATALOGUE = [
    {"site": "youtube", "id": "hdclip", "title": "HD sample", "length": 3,
     "formats": {"37": "640x360 mp4", "22": "480x270 mp4", "18": "320x240 mp4", "34": "320x180 flv", "5": "176x144 flv"}},
    {"site": "youtube", "id": "sdclip", "title": "SD sample", "length": 2,
     "formats": {"18": "320x240 mp4", "5": "176x144 flv"}},
    {"site": "youtube", "id": "adult", "title": "Age check sample", "length": 2, "age": True,
     "formats": {"22": "480x270 mp4", "34": "320x180 flv"}},
    {"site": "niconico", "id": "sm9", "title": "ニコニコ サンプル", "length": 2, "formats": {"flv": "320x240 flv"}},
    {"site": "google", "id": "4242", "title": "Google: sample", "length": 2, "formats": {"flv": "320x240 flv"}},
    {"site": "dailymotion", "id": "x1abc", "title": "Dailymotion sample", "length": 2, "formats": {"sd": "320x240 mp4"}},
    {"site": "ustream", "id": "123456", "title": "USTREAM sample", "length": 2, "channel": "sample-ch",
     "channelId": "654321", "formats": {"flv": "320x240 flv"}},
]
# アカウント: ニコニコ (メール → パスワード)、FC2 (メール → パスワード, 有料会員か)
NICONICO = {"user@example.com": "nicopass", "user+nico@example.com": "nico&pass=1"}
FC2 = {"free@example.com": ("freepass", False), "premium@example.com": ("premiumpass", True),
       "user+fc2@example.com": ("fc2&pass=1", True)}

HOSTS = {"www.youtube.com": "youtube", "v1.youtube.com": "youtube", "www.nicovideo.jp": "niconico",
         "secure.nicovideo.jp": "niconico", "smile-com00.nicovideo.jp": "niconico",
         "video.google.com": "google", "v1.googlevideo.com": "google", "www.dailymotion.com": "dailymotion",
         "www.ustream.tv": "ustream", "vod-storage1.ustream.tv": "ustream", "ustream.vo.llnwd.net": "ustream",
         "video.fc2.com": "fc2", "secure.id.fc2.com": "fc2"}


def item(site, vid):
    for entry in CATALOGUE:
        if entry["site"] == site and entry["id"] == vid:
            return entry
    return None


def media_path(data, entry, fmt):
    return os.path.join(data, "media", "%s-%s-%s.%s" % (entry["site"], entry["id"], fmt, entry["formats"][fmt].split()[1]))


def make_media(data):
    os.makedirs(os.path.join(data, "media"), exist_ok=True)
    for entry in CATALOGUE:
        for fmt, spec in entry["formats"].items():
            size, container = spec.split()
            out = media_path(data, entry, fmt)
            if os.path.exists(out):
                continue
            codecs = ["-c:v", "flv1", "-c:a", "libmp3lame", "-ar", "44100"] if container == "flv" else ["-c:v", "libx264", "-pix_fmt", "yuv420p", "-c:a", "aac"]
            subprocess.run(["ffmpeg", "-v", "error", "-y", "-f", "lavfi", "-i", "testsrc=size=%s:rate=15" % size,
                            "-f", "lavfi", "-i", "sine=frequency=440", "-t", str(entry["length"])] + codecs + [out], check=True)


def html(title, body):
    return "<html><head><title>%s</title></head><body>%s</body></html>" % (title, body)


class Handler(http.server.BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"
    host = None   # CONNECT の後の https のホスト

    def log_message(self, *args):
        pass

    def do_CONNECT(self):
        self.send_response(200, "Connection established")
        self.end_headers()
        self.host = self.path.split(":")[0]
        self.connection = self.server.tls.wrap_socket(self.connection, server_side=True)
        self.rfile = self.connection.makefile("rb")
        self.wfile = socketserver._SocketWriter(self.connection)
        self.close_connection = False

    def do_GET(self):
        self.answer(None)

    def do_POST(self):
        length = int(self.headers.get("Content-Length", 0))
        self.answer(urllib.parse.parse_qs(self.rfile.read(length).decode("utf-8", "replace"), keep_blank_values=True))

    def reply(self, status, body=b"", kind="text/html; charset=utf-8", headers=()):
        if isinstance(body, str):
            body = body.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", kind)
        self.send_header("Content-Length", str(len(body)))
        for name, value in headers:
            self.send_header(name, value)
        self.end_headers()
        self.wfile.write(body)

    def media(self, entry, fmt):
        if entry is None or fmt not in entry["formats"]:
            return self.reply(404, "not found")
        with open(media_path(self.server.data, entry, fmt), "rb") as f:
            self.reply(200, f.read(), "video/" + entry["formats"][fmt].split()[1])

    def answer(self, form):
        url = urllib.parse.urlsplit(self.path)
        host = self.host or url.hostname or self.headers.get("Host", "").split(":")[0]
        query = {k: v[0] for k, v in urllib.parse.parse_qs(url.query).items()}
        form = {k: v[0] for k, v in (form or {}).items()}
        cookie = http.cookies.SimpleCookie(self.headers.get("Cookie", ""))
        cookies = {k: m.value for k, m in cookie.items()}
        site = HOSTS.get(host)
        if site is None:
            return self.reply(502, "unknown host " + host)
        getattr(self, site)(host, url.path, query, form, cookies)

    def top(self, site, link):
        links = "".join('<li><a href="%s">%s</a></li>' % (link(e), e["title"]) for e in CATALOGUE if e["site"] == site)
        self.reply(200, html(site, "<ul>%s</ul>" % links))

    def youtube(self, host, path, query, form, cookies):
        if host == "v1.youtube.com":
            return self.media(item("youtube", query.get("id")), query.get("itag"))
        if path == "/login":
            # 年齢確認のためのログイン (どのアカウントも通す)
            return self.reply(303, "", headers=[("Set-Cookie", "LOGIN_INFO=%s; path=/" % form.get("username", "")),
                                                ("Location", "http://www.youtube.com" + form.get("next_url", "/"))])
        if path == "/verify_age":
            if "LOGIN_INFO" not in cookies:
                return self.reply(403, "login first")
            return self.reply(303, "", headers=[("Set-Cookie", "is_adult=1; path=/"),
                                                ("Location", "http://www.youtube.com" + form.get("next_url", "/"))])
        entry = item("youtube", query.get("v"))
        if path != "/watch" or entry is None:
            return self.top("youtube", lambda e: "http://www.youtube.com/watch?v=" + e["id"])
        if entry.get("age") and cookies.get("is_adult") != "1":
            return self.reply(200, html("YouTube", "This video may be inappropriate for some users. Sign in by logging in to confirm your age."))
        streams = ",".join("url=%s\\u0026type=video%%2F%s\\u0026itag=%s" % (
            urllib.parse.quote("http://v1.youtube.com/videoplayback?id=%s&itag=%s" % (entry["id"], fmt), safe=""),
            spec.split()[1], fmt) for fmt, spec in entry["formats"].items())
        self.reply(200, "<html><head>\n<title>\n\t%s - YouTube\n</title></head><body>\n<script>var config = {\"length_seconds\": %d,\n"
                   "\"url_encoded_fmt_stream_map\": \"%s\"\n};</script></body></html>" % (entry["title"], entry["length"], streams))

    def niconico(self, host, path, query, form, cookies):
        user = cookies.get("user_session")
        logged_in = user in NICONICO
        flag = [("x-niconico-authflag", "1" if logged_in else "0")]
        if path == "/secure/login.php":
            if form.get("mail") in NICONICO and NICONICO[form["mail"]] == form.get("password"):
                return self.reply(302, "", headers=[("x-niconico-authflag", "1"), ("Location", form.get("next_url", "http://www.nicovideo.jp/")),
                                                    ("Set-Cookie", "user_session=%s; domain=.nicovideo.jp; path=/" % form["mail"])])
            return self.reply(302, "", headers=[("x-niconico-authflag", "0"), ("Location", "https://secure.nicovideo.jp/secure/login_form?message=cant_login")])
        if path == "/secure/login_form":
            return self.reply(200, html("ログイン‐ニコニコ動画", "メールアドレスかパスワードが間違っています"), headers=flag)
        if host == "smile-com00.nicovideo.jp":
            return self.media(item("niconico", query.get("v")), "flv") if logged_in else self.reply(403, "forbidden")
        entry = item("niconico", path.split("/")[-1])
        if path.startswith("/api/getflv"):
            entry = item("niconico", query.get("v"))
            if not logged_in or entry is None:
                return self.reply(200, "closed=1&done=true", "text/plain", flag)
            return self.reply(200, "thread_id=1&l=%d&url=%s&link=1" % (entry["length"], urllib.parse.quote(
                "http://smile-com00.nicovideo.jp/smile?v=" + entry["id"], safe="")), "text/plain", flag)
        if path.startswith("/watch/") and entry is not None:
            if not logged_in:
                return self.reply(200, html("ログイン‐ニコニコ動画", "ログインしてください"), headers=flag)
            return self.reply(200, html("%s‐ニコニコ動画(原宿)" % entry["title"], "<h1>%s</h1>" % entry["title"]), headers=flag)
        self.reply(200, html("ニコニコ動画", "<ul>%s</ul>" % "".join('<li><a href="http://www.nicovideo.jp/watch/%s">%s</a></li>' % (
            e["id"], e["title"]) for e in CATALOGUE if e["site"] == "niconico")), headers=flag)

    def google(self, host, path, query, form, cookies):
        entry = item("google", query.get("docid") or query.get("id"))
        if host == "v1.googlevideo.com":
            return self.media(entry, "flv")
        if path not in ("/videoplay", "/videohosted") or entry is None:
            return self.top("google", lambda e: "http://video.google.com/videoplay?docid=" + e["id"])
        video = urllib.parse.quote("http://v1.googlevideo.com/videoplayback?id=" + entry["id"], safe="")
        self.reply(200, html(entry["title"], "<script>var VP_videoDurationMs=%d;\nvar flashvars = 'videoUrl\\x3d%s\\x26thumbnailUrl\\x3dnone';</script>" % (
            entry["length"] * 1000, video)))

    def dailymotion(self, host, path, query, form, cookies):
        if path.startswith("/cdn/"):
            return self.media(item("dailymotion", path.split("/")[-1].split(".")[0]), "sd")
        entry = item("dailymotion", path.split("/")[-1].split("_")[0])
        if not path.startswith("/video/") or entry is None:
            return self.top("dailymotion", lambda e: "http://www.dailymotion.com/video/" + e["id"])
        sd = json.dumps("http://www.dailymotion.com/cdn/%s.mp4" % entry["id"]).replace("/", "\\/")
        self.reply(200, html(entry["title"] + " - Dailymotion", '<span class="title" title="%s">%s</span>\n<script>var info = {"sdURL":%s,"title":"%s"};</script>' % (
            entry["title"], entry["title"], sd, entry["title"])))

    def ustream(self, host, path, query, form, cookies):
        vid = path.split("/")[-1].split("_")[-1].split(".")[0]
        if host != "www.ustream.tv":
            return self.media(item("ustream", vid), "flv")
        if path.startswith("/channel/"):
            entry = next((e for e in CATALOGUE if e.get("channel") == path.split("/")[-1]), None)
            if entry is None:
                return self.reply(404, "no channel")
            return self.reply(200, html(entry["channel"], "<script>ustream.vars.channelId=%s;</script>" % entry["channelId"]))
        entry = item("ustream", vid)
        if not path.startswith("/recorded/") or entry is None:
            return self.top("ustream", lambda e: "http://www.ustream.tv/recorded/" + e["id"])
        folder = "\\/%s\\/%s\\/1_%s_%s" % (entry["id"][:3], entry["id"], entry["channelId"], entry["id"])
        self.reply(200, html(entry["title"], '<a href="/recorded/%s">%s</a> <a href="/channel/%s">%s</a>\n<input type="hidden" id="videoId" value="%s"/>\n'
                             '<script>ustream.vars.videoPictureUrl="http:\\/\\/static.ustream.tv\\/i\\/video\\/picture%s,120x90";</script>' % (
                                 entry["id"], entry["title"], entry["channel"], entry["channel"], entry["id"], folder)))

    def fc2(self, host, path, query, form, cookies):
        user = cookies.get("fc2_login")
        if path == "/index.php" and form.get("mode") == "login":
            account = FC2.get(form.get("email"))
            if account is None or account[0] != form.get("password"):
                return self.reply(200, html("FC2 ID", "メールアドレスまたはパスワードが違います"))
            return self.reply(200, html("FC2 ID", "ログインしました"), headers=[("Set-Cookie", "fc2_login=%s; domain=.fc2.com; path=/" % form["email"])])
        if path == "/logoff.php":
            return self.reply(200, html("FC2動画", "ログアウトしました"), headers=[("Set-Cookie", "fc2_login=; domain=.fc2.com; path=/")])
        if path == "/payment_easy.php":
            if user in FC2 and FC2[user][1]:
                return self.reply(200, html("FC2動画", "あなたは有料会員として既に登録されています。"))
            return self.reply(200, html("FC2動画", "有料会員に登録すると高画質で見られます。"))
        self.reply(200, html("FC2動画", "ようこそ %s さん" % (user or "ゲスト")))


class Server(http.server.ThreadingHTTPServer):
    daemon_threads = True


if __name__ == "__main__":
    if sys.argv[1] == "--media":
        make_media(sys.argv[2])
        sys.exit(0)
    server = Server(("127.0.0.1", int(sys.argv[1])), Handler)
    server.data = sys.argv[2]
    server.tls = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    server.tls.load_cert_chain(os.path.join(sys.argv[2], "site.pem"), os.path.join(sys.argv[2], "site.key"))
    server.serve_forever()
