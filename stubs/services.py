#!/usr/bin/env python3
"""Stand-in for the online services of the edit dialog: a local HTTP server that answers the
translate requests of google, yandex, bing, deepl, promt and multillect and the speller's
checkText request, each in the form that the program sends and reads.

Translation is handed on to apertium (modes eng-spa and spa-eng); a pair it lacks gets the
service's own error reply. Spelling is handed on to hunspell with the en_US and ru_RU
dictionaries: a word right in either is right.

    python3 stubs/services.py [PORT]      (PORT 0 picks a free one; it prints the port it took)
"""
import json
import subprocess
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit
from xml.sax.saxutils import escape

MODES = {('en', 'es'): 'eng-spa', ('es', 'en'): 'spa-eng'}


def translate(source, target, text):
    """apertium's translation, or None for a pair it lacks."""
    mode = MODES.get((source.lower(), target.lower()))
    if mode is None:
        return None
    return subprocess.run(['apertium', '-u', mode], input=text, capture_output=True,
                          text=True, check=True).stdout.strip()


def suggestions(word):
    """None for a word right in either dictionary, else hunspell's suggestions."""
    found = []
    for dictionary in ('en_US', 'ru_RU'):
        lines = subprocess.run(['hunspell', '-i', 'utf-8', '-d', dictionary, '-a'], input='^' + word + '\n',
                               capture_output=True, text=True, check=True).stdout.splitlines()[1:]
        answer = next(line for line in lines if line)
        if answer[0] in '*+-':
            return None
        if answer[0] == '&':
            found += [s.strip() for s in answer.split(':', 1)[1].split(',')]
    return found


def spell_result(text):
    errors = []
    for word in text.split():
        found = suggestions(word)
        if found is not None:
            errors.append('<error code="1" pos="%d" row="0" col="%d" len="%d"><word>%s</word>%s</error>' % (
                text.index(word), text.index(word), len(word), escape(word),
                ''.join('<s>%s</s>' % escape(s) for s in found)))
    return '<?xml version="1.0" encoding="utf-8"?>\n<SpellResult>%s</SpellResult>' % ''.join(errors)


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        self.answer(parse_qs(urlsplit(self.path).query), None)

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get('Content-Length', 0))).decode('utf-8')
        params = parse_qs(urlsplit(self.path).query)
        if 'json' in self.headers.get('Content-Type', ''):
            self.answer(params, json.loads(body))
        else:
            params.update(parse_qs(body))
            self.answer(params, None)

    def answer(self, params, body):
        path = urlsplit(self.path).path
        arg = lambda name: params.get(name, [''])[0]
        if path == '/services/spellservice/checkText':
            return self.reply(200, spell_result(arg('text')), 'text/xml; charset=utf-8')
        if path == '/language/translate/v2':
            text = translate(arg('source'), arg('target'), arg('q'))
            ok = {'data': {'translations': [{'translatedText': text}]}}
            error = {'error': {'code': 400, 'message': 'Bad language pair: %s|%s' % (arg('source'), arg('target'))}}
        elif path == '/api/v1.5/tr.json/translate':
            pair = arg('lang').split('-')
            text = translate(pair[0], pair[-1], arg('text'))
            ok = {'code': 200, 'lang': arg('lang'), 'text': [text]}
            error = {'code': 501, 'message': 'The specified translation direction is not supported'}
        elif path == '/translate' and body is not None:
            texts = [translate(arg('from'), arg('to'), item['Text']) for item in body]
            text = None if None in texts else texts
            ok = [{'translations': [{'text': t, 'to': arg('to')}]} for t in texts]
            error = {'error': {'code': 400036, 'message': 'The target language is not valid.'}}
        elif path == '/v2/translate':
            text = translate(arg('source_lang'), arg('target_lang'), arg('text'))
            ok = {'translations': [{'detected_source_language': arg('source_lang'), 'text': text}]}
            error = {'message': "Value for 'target_lang' not supported."}
        elif path == '/pts/Services/v1/rest.svc/TranslateText':
            text = translate(arg('from'), arg('to'), arg('text'))
            ok = text
            error = 'Translation direction is not supported'
        elif path.startswith('/translate/json/1.0/'):
            text = translate(arg('from'), arg('to'), arg('text'))
            return self.reply(200, json.dumps({'result': {'translated': text}, 'error': None} if text is not None else
                                              {'result': None, 'error': {'code': 4, 'message': 'Unsupported language pair'}}))
        else:
            return self.reply(404, json.dumps({'error': 'unknown path ' + path}))
        self.reply(200, json.dumps(ok)) if text is not None else self.reply(400, json.dumps(error))

    def reply(self, status, text, content_type='application/json; charset=utf-8'):
        data = text.encode('utf-8')
        self.send_response(status)
        self.send_header('Content-Type', content_type)
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        self.wfile.write(data)


if __name__ == '__main__':
    server = ThreadingHTTPServer(('127.0.0.1', int(sys.argv[1]) if len(sys.argv) > 1 else 8750), Handler)
    print('listening on 127.0.0.1:%d' % server.server_address[1], flush=True)
    server.serve_forever()
