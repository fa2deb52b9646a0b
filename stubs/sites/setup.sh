#!/usr/bin/env bash
# 代替品 (stand-in) の動画サイトの準備と起動: 代替 CA とサーバー証明書 (openssl、Mono に cert-sync --user で信頼させる)、
# 見本の動画 (ffmpeg)、server.py を 127.0.0.1:${ITUBE_SITES_PORT:-8880} の HTTP プロキシとして起動する。
# 使い方: bash stubs/sites/setup.sh  のあと  http_proxy=http://127.0.0.1:8880 で iTube を起動する
set -e
here=$(cd "$(dirname "$0")" && pwd)
data="$here/data"
port=${ITUBE_SITES_PORT:-8880}
mkdir -p "$data"
cd "$data"
if [ ! -f site.pem ]; then
	openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=iTube stand-in CA $RANDOM$RANDOM" -keyout ca.key -out ca.pem 2>/dev/null
	openssl req -newkey rsa:2048 -nodes -subj "/CN=secure.nicovideo.jp" -keyout site.key -out site.csr 2>/dev/null
	printf 'subjectAltName=DNS:secure.nicovideo.jp,DNS:secure.id.fc2.com\n' > site.ext
	openssl x509 -req -in site.csr -CA ca.pem -CAkey ca.key -CAcreateserial -days 3650 -extfile site.ext -out site.pem 2>/dev/null
fi
cert-sync --user ca.pem > /dev/null
python3 "$here/server.py" --media "$data"
if ! (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; then
	nohup python3 "$here/server.py" "$port" "$data" > server.log 2>&1 &
	sleep 1
fi
echo "stand-in sites: http_proxy=http://127.0.0.1:$port"
