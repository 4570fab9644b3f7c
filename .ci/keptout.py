#!/usr/bin/env python3
"""Rewrites KeptOut.props from scratch: builds Game.csproj, puts every src file that has an error on the list
with its first error as the reason, and builds again until the rest compiles (a file can fail only because a
file it needs is out). Errors in stubs/ stop it: stand-ins must compile. KEPTOUT=/tmp/x.props writes
that file instead (the build reads it through -p:KeptOutFile), so several can work side by side."""
import html, json, os, re, subprocess, sys, urllib.parse

ROOT = os.path.dirname(os.path.dirname(os.path.abspath(__file__)))
PROPS = os.path.abspath(os.environ.get('KEPTOUT', os.path.join(ROOT, 'KeptOut.props')))
TAG = os.path.basename(PROPS).replace('.', '-')
LINE = re.compile(r'^\s*#line\s+(\d+)\s+"([^"]+)"')

def line_map():
    """#line directives send errors to the .hx sources: (path in the directive) -> [(cs file, segment)]."""
    segs = {}
    for d, _, fs in os.walk(os.path.join(ROOT, 'src')):
        for f in fs:
            if not f.endswith('.cs'): continue
            path = os.path.join(d, f)
            lines = open(path, encoding='utf-8', errors='replace').read().split('\n')
            cur = None
            for i, text in enumerate(lines):
                m = LINE.match(text)
                if m or text.strip().startswith('#line'):
                    if cur: segs.setdefault(cur[0], []).append((path, cur[1], i - cur[2] - 1))
                    cur = (m.group(2).replace('\\', '/'), int(m.group(1)), i) if m else None
            if cur: segs.setdefault(cur[0], []).append((path, cur[1], len(lines) - cur[2] - 1))
    return segs

def source_of(path, line, segs):
    """The .cs files an error reported at (path, line) comes from."""
    if path.endswith('.cs') and os.path.isfile(path): return [path]
    path = path.replace('\\', '/')
    hits = [f for r, ss in segs.items() if path.endswith(r) or path.endswith(r.split(':', 1)[-1])
            for f, start, n in ss if start <= line < start + max(n, 1)]
    return sorted(set(hits)) or sorted({f for r, ss in segs.items() if path.endswith(r) for f, _, _ in ss})

def write(kept):
    lines = ['<Project>',
             '  <!-- Files of src/ that do not compile yet, each with the first error that keeps it out.',
             '       Made by .ci/keptout.py; the list only shrinks. -->',
             '  <ItemGroup>']
    for path in sorted(kept):
        lines.append('    <Compile Remove="%s" /><!-- %s -->' % (path, html.escape(kept[path], quote=False).replace('--', '- -')))
    lines += ['  </ItemGroup>', '</Project>', '']
    open(PROPS, 'w').write('\n'.join(lines))

def reason(code, msg):
    m = re.search(r"name '([^']+)' does not exist in the namespace '([^']+)'", msg)
    if m: return 'needs %s.%s, which is not declared or does not build' % (m.group(2), m.group(1))
    m = re.search(r"type or namespace name '([^']+)' could not be found", msg)
    if m: return 'needs %s, which is not declared or does not build' % m.group(1)
    return '%s: %s' % (code, msg[:140])

kept = {}
segs = line_map()
for rnd in range(1, 40):
    write(kept)
    sarif = '/tmp/keptout-%s.sarif' % TAG
    if os.path.exists(sarif): os.remove(sarif)
    out = subprocess.run(['dotnet', 'build', os.path.join(ROOT, 'Game.csproj'), '--artifacts-path',
                          '/tmp/build-' + TAG, '-clp:NoSummary', '-p:KeptOutFile=' + PROPS,
                          '-p:ErrorLog=%s%%2Cversion=2.1' % sarif],
                         capture_output=True, text=True, cwd='/tmp').stdout
    new, stubs = {}, set()
    # the compiler's own log: the console drops errors whose #line path holds a drive letter
    results = json.load(open(sarif))['runs'][0]['results'] if os.path.exists(sarif) else []
    for r in results:
        if r['level'] != 'error' or not r.get('locations'): continue
        loc = r['locations'][0]['physicalLocation']
        uri = urllib.parse.unquote(loc['artifactLocation']['uri'])
        uri = uri[7:] if uri.startswith('file://') else uri
        files = source_of(uri, loc['region']['startLine'], segs)
        line = '%s(%d): %s %s' % (uri, loc['region']['startLine'], r['ruleId'], r['message']['text'])
        if not files: stubs.add(line)
        for f in files:
            rel = os.path.relpath(f, ROOT)
            if rel.startswith('src/'):
                if rel not in kept: new.setdefault(rel, reason(r['ruleId'], r['message']['text']))
            else:
                stubs.add(line)
    if stubs:
        print('\n'.join(sorted(stubs)[:40]), file=sys.stderr); sys.exit('errors outside src/: mend them first')
    if not new:
        if 'Build succeeded' not in out:
            print(out[-3000:], file=sys.stderr); sys.exit('build failed without a file error')
        break
    kept.update(new)
    print('round %d: %d more kept out, %d in all' % (rnd, len(new), len(kept)))
total = sum(1 for d, _, fs in os.walk(os.path.join(ROOT, 'src')) for f in fs if f.endswith('.cs'))
print('%d of %d src files kept out' % (len(kept), total))
