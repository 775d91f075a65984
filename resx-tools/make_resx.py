#!/usr/bin/env python3
"""Writes the .resx of each ApplicationGUI form or control whose designer code loads resources.

Every key the code reads gets a value of the type the code casts it to, in its plainest working form:
defaults for the editor and mask settings, the object's name as its text, blank images, and layout
values (Location/Size) that place the controls of each container in visible columns. The image
streams come from Blobs.exe (built beside this script, run under Mono), which serialises them.
Usage: python3 make_resx.py   (from the repository root; needs mcs/mono and the built DevExpress.dll)
"""
import base64, collections, glob, os, re, struct, subprocess, zlib
from xml.sax.saxutils import escape

ROOT = 'ApplicationGUI'
SOURCES = [f for d in (ROOT, 'SplashScreen') for f in glob.glob(d + '/**/*.cs', recursive=True)]
HERE = os.path.dirname(os.path.abspath(__file__))
SWF = 'System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089'
SD = 'System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a'

def png(w, h):
    raw = b''.join(b'\x00' + b'\x00\x00\x00\x00' * w for _ in range(h))
    def ch(t, d): return struct.pack('>I', len(d)) + t + d + struct.pack('>I', zlib.crc32(t + d) & 0xffffffff)
    return b'\x89PNG\r\n\x1a\n' + ch(b'IHDR', struct.pack('>IIBBBBB', w, h, 8, 6, 0, 0, 0)) + ch(b'IDAT', zlib.compress(raw)) + ch(b'IEND', b'')

def ico():
    # one 16x16 32-bit transparent image: ICONDIR, ICONDIRENTRY, BITMAPINFOHEADER, pixels, AND mask
    pixels = b'\x00' * (16 * 16 * 4); mask = b'\xff\xff\x00\x00' * 16
    bih = struct.pack('<IiiHHIIiiII', 40, 16, 32, 1, 32, 0, len(pixels) + len(mask), 0, 0, 0, 0)
    img = bih + pixels + mask
    return struct.pack('<HHH', 0, 1, 1) + struct.pack('<BBBBHHII', 16, 16, 0, 0, 1, 32, len(img), 22) + img

_blobs = {}
def blob(kind, n):
    if (kind, n) not in _blobs:
        exe = os.path.join(HERE, 'Blobs.exe')
        _blobs[(kind, n)] = subprocess.run(['mono', exe, kind, str(n)], check=True, capture_output=True, text=True).stdout
    return _blobs[(kind, n)]

BOOL_TRUE = ('AutoHeight', 'ShowPlaceHolders', 'SaveLiteral', 'IgnoreMaskBlank')
ENUMS = {  # cast type -> (assembly-qualified type, plainest value)
    'DevExpress.XtraEditors.Mask.MaskType': ('DevExpress.XtraEditors.Mask.MaskType, DevExpress', 'None'),
    'DevExpress.XtraEditors.Mask.AutoCompleteType': ('DevExpress.XtraEditors.Mask.AutoCompleteType, DevExpress', 'Default'),
    'DevExpress.XtraEditors.NavigatorButtonsTextLocation': ('DevExpress.XtraEditors.NavigatorButtonsTextLocation, DevExpress', 'Center'),
    'DevExpress.Utils.ToolTipIconType': ('DevExpress.Utils.ToolTipIconType, DevExpress', 'None'),
    'System.Windows.Forms.ImeMode': ('System.Windows.Forms.ImeMode, ' + SWF, 'NoControl'),
    'System.Windows.Forms.ImageLayout': ('System.Windows.Forms.ImageLayout, ' + SWF, 'Tile'),
    'System.Windows.Forms.AnchorStyles': ('System.Windows.Forms.AnchorStyles, ' + SWF, 'Top, Left'),
}

# leaf sizes by control type (last segment of the field's type)
SIZES = {
    'LabelControl': (160, 17), 'Label': (160, 17), 'LinkLabel': (160, 17),
    'SimpleButton': (100, 23), 'Button': (100, 23),
    'CheckEdit': (160, 19), 'CheckBox': (160, 19), 'RadioButton': (160, 19),
    'RadioGroup': (160, 60), 'PictureEdit': (120, 90), 'PictureBox': (120, 90), 'MemoEdit': (220, 80),
    'GridControl': (420, 200), 'TreeList': (300, 200), 'ImageListBoxControl': (200, 150), 'DataGridView': (420, 200),
    'MarqueeProgressBarControl': (200, 18), 'ProgressBar': (200, 18), 'C1Chart': (420, 300),
    'my_AnimDrawArea': (500, 400), 'my_DrawArea': (500, 400), 'MViewProf': (500, 400),
}
CONTAINERS = ('GroupControl', 'PanelControl', 'XtraScrollableControl', 'GroupBox', 'Panel', 'PopupContainerControl',
              'SplitContainerControl', 'SplitContainer', 'XtraTabControl', 'TabControl', 'XtraTabPage', 'TabPage',
              'DockPanel', 'ControlContainer', 'LayoutControl', 'UserControl', 'XtraUserControl')
NO_LAYOUT = ('BarDockControl', 'XtraTabPage', 'TabPage', 'ControlContainer', 'DockPanel')
TEXT_TYPES = ('LabelControl', 'Label', 'LinkLabel', 'SimpleButton', 'Button', 'CheckBox', 'RadioButton', 'GroupControl',
              'GroupBox', 'XtraTabPage', 'TabPage', 'DockPanel')
COLUMN_TYPES = ('GridColumn', 'TreeListColumn', 'BandedGridColumn')
MAXH = 520

def class_files(cls):
    out = []
    for p in SOURCES:
        s = open(p, encoding='utf-8-sig').read()
        if re.search(r'\bclass\s+' + re.escape(cls) + r'\b', s):
            out.append((p, s))
    return out

def layout(kids, ftype, code_set, dock, parents_of):
    """Sizes and places each child of each container; returns {name: (x, y, w, h)}."""
    place = {}
    def size_of(name):
        t = ftype.get(name, '')
        if name in kids:
            return arrange(name)
        if t in CONTAINERS:
            return (200, 100)
        return SIZES.get(t, (110, 20))
    def arrange(parent):
        pt = ftype.get(parent, 'Form' if parent == '$this' else '')
        top = 25 if pt in ('GroupControl', 'GroupBox', 'DockPanel') else 8
        if pt in ('XtraTabControl', 'TabControl', 'SplitContainerControl', 'SplitContainer'):
            # pages / panels are sized by their control; the control takes the largest page
            w = h = 0
            for k in kids.get(parent, []):
                kw, kh = size_of(k); w = max(w, kw); h = max(h, kh)
            if pt.startswith('Split'):
                w = sum(size_of(k)[0] for k in kids.get(parent, [])) + 10
            return (max(w + 8, 200), max(h + 30, 100))
        x, y, colw, maxx, maxy = 8, top, 0, 0, 0
        for k in kids.get(parent, []):
            if ftype.get(k, '') in NO_LAYOUT or k in dock:
                continue
            w, h = size_of(k)
            if y + h > MAXH and y > top:
                x += colw + 12; y = top; colw = 0
            place[k] = (x, y, w, h)
            colw = max(colw, w); maxx = max(maxx, x + w); maxy = max(maxy, y + h); y += h + 6
        for k in kids.get(parent, []):
            if k in dock or ftype.get(k, '') in ('XtraTabPage', 'TabPage', 'DockPanel'):
                w, h = size_of(k); place.setdefault(k, (0, 0, w, h))
                maxx = max(maxx, w); maxy = max(maxy, h)
        return (max(maxx + 8, 120), max(maxy + 8, 60))
    cs = arrange('$this')
    place['$this'] = (0, 0, min(cs[0], 1600), min(cs[1], 1000))
    return place

def data(name, value, typ=None, mime=None, space=False):
    a = ' type="%s"' % typ if typ else ''
    a += ' mimetype="%s"' % mime if mime else ''
    a += ' xml:space="preserve"' if space else ''
    return '  <data name="%s"%s>\n    <value>%s</value>\n  </data>\n' % (escape(name, {'"': '&quot;'}), a, escape(value))

HEADER = '''<?xml version="1.0" encoding="utf-8"?>
<root>
  <resheader name="resmimetype">
    <value>text/microsoft-resx</value>
  </resheader>
  <resheader name="version">
    <value>2.0</value>
  </resheader>
  <resheader name="reader">
    <value>System.Resources.ResXResourceReader, %s</value>
  </resheader>
  <resheader name="writer">
    <value>System.Resources.ResXResourceWriter, %s</value>
  </resheader>
''' % (SWF, SWF)

def make(manifest):
    ns, cls = manifest.rsplit('.', 1)
    files = class_files(cls)
    code = '\n'.join(s for _, s in files)
    ftype = {}
    for m in re.finditer(r'^\s*(?:private|protected|internal|public)\s+(?:readonly\s+)?([A-Za-z_][\w.]*)\s+(\w+)\s*(?:=[^;]*)?;', code, re.M):
        ftype[m.group(2)] = m.group(1).split('.')[-1]
    kids = collections.defaultdict(list); parents_of = {}
    def addkid(p, k):
        if k not in parents_of:
            parents_of[k] = p; kids[p].append(k)
    for m in re.finditer(r'(?:this\.)?(\w+)\.(?:Panel[12]\.)?(?:Controls|TabPages)\.Add\(\s*(?:this\.)?(\w+)\s*\)', code):
        addkid(m.group(1) if m.group(1) != 'this' else '$this', m.group(2))
    for m in re.finditer(r'^\s*(?:this\.)?Controls\.Add\(\s*(?:this\.)?(\w+)\s*\)', code, re.M):
        addkid('$this', m.group(1))
    for m in re.finditer(r'(?:this\.)?(\w+)\.(?:Panel[12]\.)?(?:Controls|TabPages)\.AddRange\(new [\w.]+\[\]\s*\{([^}]*)\}', code):
        p = m.group(1) if m.group(1) != 'this' else '$this'
        for k in re.findall(r'(?:this\.)?(\w+)', m.group(2)):
            addkid(p, k)
    code_set = set(re.findall(r'(?:this\.)?(\w+)\.(Location|Size|Text|Caption)\s*=', code))
    code_set |= {('$this', p) for p in re.findall(r'^\s*this\.(Text|ClientSize)\s*=', code, re.M)}
    dock = set(re.findall(r'(?:this\.)?(\w+)\.Dock\s*=', code))
    objs = []
    for m in re.finditer(r'ApplyResources\(\s*(?:this\.)?([\w.]+)\s*,\s*"([^"]+)"\s*\)', code):
        if m.group(2) not in objs:
            objs.append(m.group(2))
    for name in objs:  # a laid-out control with no parent in the code sits on the form
        if name != '$this' and name not in parents_of and ftype.get(name, '') not in NO_LAYOUT and \
                (ftype.get(name, '') in SIZES or ftype.get(name, '') in CONTAINERS or ftype.get(name, '').endswith(('Edit', 'Control'))):
            addkid('$this', name)
    place = layout(kids, ftype, code_set, dock, parents_of)
    nimg = max([int(n) for n in re.findall(r'ImageIndex\s*=\s*(\d+)', code)] + [0]) + 1
    out = {}
    # GetObject: the type the code casts to
    for m in re.finditer(r'\(\s*\(?\s*([\w.]+)\s*\)\s*\(?\s*resources\.GetObject\(\s*"([^"]+)"\s*\)', code):
        t, key = m.group(1), m.group(2); last = key.rsplit('.', 1)[-1]
        if t in ('bool', 'System.Boolean'):
            out[key] = data(key, 'True' if last in BOOL_TRUE else 'False', 'System.Boolean, mscorlib')
        elif t in ('char', 'System.Char'):
            out[key] = data(key, '_', 'System.Char, mscorlib')
        elif t in ('string', 'System.String'):
            out[key] = data(key, key.split('.')[0] if last in ('Caption', 'Text') else '', space=True)
        elif t in ENUMS:
            out[key] = data(key, ENUMS[t][1], ENUMS[t][0])
        elif t == 'System.Drawing.Size':
            out[key] = data(key, '0, 0', 'System.Drawing.Size, ' + SD)
        elif t in ('System.Drawing.Image', 'System.Drawing.Bitmap'):
            out[key] = data(key, base64.b64encode(png(16, 16)).decode(), 'System.Drawing.Bitmap, ' + SD, 'application/x-microsoft.net.object.bytearray.base64')
        elif t == 'System.Drawing.Icon':
            out[key] = data(key, base64.b64encode(ico()).decode(), 'System.Drawing.Icon, ' + SD, 'application/x-microsoft.net.object.bytearray.base64')
        elif t == 'DevExpress.Utils.ImageCollectionStreamer':
            out[key] = data(key, blob('imagecollection', nimg), mime='application/x-microsoft.net.object.binary.base64')
        elif t == 'System.Windows.Forms.ImageListStreamer':
            keys = re.findall(re.escape(key.split('.')[0]) + r'\.Images\.SetKeyName\(\s*(\d+)', code)
            out[key] = data(key, blob('imagelist', max([int(k) for k in keys] + [0]) + 1), mime='application/x-microsoft.net.object.binary.base64')
        elif t == 'System.Collections.Hashtable':
            out[key] = data(key, blob('hashtable', 0), mime='application/x-microsoft.net.object.binary.base64')
        else:
            # the 3-D view's rotation axis (a type of the 3-D stand-in): a null the code's cast accepts
            out[key] = data(key, '', 'System.Resources.ResXNullRef, ' + SWF)
    for m in re.finditer(r'resources\.GetString\(\s*"([^"]+)"\s*\)', code):
        key = m.group(1); obj, _, rest = key.partition('.')
        if re.search(r'(Caption|Text)$', rest):
            v = rest.split('.')[0] if rest.startswith('Panel') else obj
        elif re.search(r'Items\d*$', rest):
            v = key
        else:
            v = ''
        out.setdefault(key, data(key, v, space=True))
    col_index = collections.Counter()
    for name in objs:
        t = ftype.get(name, 'Form' if name == '$this' else '')
        if name == '$this':
            x, y, w, h = place['$this']
            if ('$this', 'ClientSize') not in code_set:
                out['$this.ClientSize'] = data('$this.ClientSize', '%d, %d' % (w, h), 'System.Drawing.Size, ' + SD)
            if ('$this', 'Text') not in code_set:
                out['$this.Text'] = data('$this.Text', cls, space=True)
            continue
        if t in COLUMN_TYPES:
            if (name, 'Caption') not in code_set:
                out[name + '.Caption'] = data(name + '.Caption', name, space=True)
            out[name + '.Visible'] = data(name + '.Visible', 'True', 'System.Boolean, mscorlib')
            out[name + '.VisibleIndex'] = data(name + '.VisibleIndex', str(col_index[t]), 'System.Int32, mscorlib')
            col_index[t] += 1
            continue
        if t.startswith('Bar') and t not in ('BarDockControl', 'BarManager', 'BarAndDockingController') or t == 'Bar':
            key = name + ('.Text' if t == 'Bar' else '.Caption')
            if (name, key.rsplit('.', 1)[1]) not in code_set:
                out[key] = data(key, name, space=True)
            continue
        if name in place:
            x, y, w, h = place[name]
            if (name, 'Location') not in code_set and name not in dock:
                out[name + '.Location'] = data(name + '.Location', '%d, %d' % (x, y), 'System.Drawing.Point, ' + SD)
            if (name, 'Size') not in code_set:
                out[name + '.Size'] = data(name + '.Size', '%d, %d' % (w, h), 'System.Drawing.Size, ' + SD)
        if t in TEXT_TYPES and (name, 'Text') not in code_set:
            out[name + '.Text'] = data(name + '.Text', name, space=True)
    body = ''.join(out[k] for k in sorted(out))
    target = None
    for p, s in files:  # next to the form's main .cs
        if os.path.basename(p) == cls + '.cs':
            target = p
    target = target or files[0][0]
    resx = os.path.join(os.path.dirname(target), cls + '.resx')
    open(resx, 'w', encoding='utf-8').write(HEADER + body + '</root>\n')
    return resx, len(out)

def main():
    subprocess.run(['mcs', '-r:System.Drawing', '-r:System.Windows.Forms', '-r:bin/Debug/DevExpress.dll',
                    os.path.join(HERE, 'Blobs.cs'), '-out:' + os.path.join(HERE, 'Blobs.exe')], check=True)
    import shutil; shutil.copy('bin/Debug/DevExpress.dll', HERE)
    manifests = set()  # <namespace>.<class> of every class whose code opens a ComponentResourceManager
    for f in SOURCES:
        s = open(f, encoding='utf-8-sig').read()
        for t in re.findall(r'ComponentResourceManager\(\s*typeof\(\s*([\w.]+)\s*\)', s):
            ns = re.search(r'^\s*namespace\s+([\w.]+)', s, re.M).group(1)
            manifests.add(t if t.startswith(ns + '.') else ns + '.' + t.split('.')[-1])
    manifests = sorted(manifests)
    for mf in manifests:
        if mf == 'ApplicationGUI.Properties.Resources':
            continue
        resx, n = make(mf)
        print(resx, n, mf)
    props = ROOT + '/Properties/Resources.resx'
    open(props, 'w', encoding='utf-8').write(HEADER + data('dblast', base64.b64encode(png(16, 16)).decode(),
        'System.Drawing.Bitmap, ' + SD, 'application/x-microsoft.net.object.bytearray.base64') + '</root>\n')
    for f in ('Blobs.exe', 'DevExpress.dll'):
        os.remove(os.path.join(HERE, f))

main()
