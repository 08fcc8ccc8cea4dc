#!/usr/bin/env python3
"""Small replacement for the MES server (not to be had here), on 127.0.0.1. It takes the POST that
the program sends, decodes the Base64 "data" of its query, checks the header's sign against the
upper-case hex MD5 of appid + body + appkey with the key it was started with, prints the request
and its verdict, and answers JSON saying whether it accepted the result or refused the sign.

    python3 stubs/mes_server.py [--port 8080] [--appkey YOUR_APP_KEY]
"""
import argparse, base64, hashlib, json, urllib.parse
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

parser = argparse.ArgumentParser(description='Stand-in for the MES server')
parser.add_argument('--port', type=int, default=8080)
parser.add_argument('--appkey', default='YOUR_APP_KEY')
args = parser.parse_args()


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        self.rfile.read(int(self.headers.get('Content-Length', 0)))
        query = urllib.parse.urlsplit(self.path).query
        fields = urllib.parse.parse_qs(query)
        try:
            request = json.loads(base64.b64decode(fields['data'][0]))
            header, body = request['header'], request['body']
            sign = hashlib.md5((header['appid'] + body + args.appkey).encode()).hexdigest().upper()
            if header['sign'] == sign:
                reply = {'code': 0, 'msg': '上传成功', 'sn': json.loads(body)['sn']}
            else:
                reply = {'code': 1, 'msg': '签名错误'}
            print('request:', json.dumps(request, ensure_ascii=False), flush=True)
        except (KeyError, ValueError) as error:
            reply = {'code': 2, 'msg': '请求无效: %s' % error}
        print('verdict:', reply['msg'], flush=True)
        answer = json.dumps(reply, ensure_ascii=False).encode()
        self.send_response(200)
        self.send_header('Content-Type', 'application/json; charset=utf-8')
        self.send_header('Content-Length', str(len(answer)))
        self.end_headers()
        self.wfile.write(answer)


print('ready: MES on 127.0.0.1:%d' % args.port, flush=True)
ThreadingHTTPServer(('127.0.0.1', args.port), Handler).serve_forever()
