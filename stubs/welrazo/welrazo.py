#!/usr/bin/env python3
"""Stand-in for the WelraZo stamping service (SOAP: timbrado, cancelación, utilerías), which can't be
had here. It listens on 127.0.0.1 and answers the operations the library's clients send, doing the
work itself: it checks user and password against the account it is started with, stamps a
well-formed CFDI that carries its Sello (a tfd:TimbreFiscalDigital with a new UUID goes into
cfdi:Complemento), keeps what it stamped and cancels only that, and keeps emisores, contratos,
usuarios and the mails it would send while it runs. It holds no SAT key: SelloSAT is the SHA-256 of
the timbre's cadena original. Replies take the namespace of the request (getFecha, which has no
body, the one of the project's utilerías contract); the members of the utilerías data types that
the client declares there sit in the '/xsd' namespace beside it.

    python3 stubs/welrazo/welrazo.py [--port 8731] [--usuario U] [--password P]

--port 0 takes a free port. The first line printed is the address it listens on.
"""
import argparse, base64, datetime, hashlib, http.server, io, os, re, threading, uuid, zipfile
import xml.etree.ElementTree as ET
from xml.sax.saxutils import escape

TFD = 'http://www.sat.gob.mx/TimbreFiscalDigital'
NO_CERTIFICADO_SAT = '00001000000000000001'
estado = {'emisores': {}, 'usuarios': [], 'cfdis': {}, 'correos': [], 'firmas': {}}
UTILERIAS = os.path.join(os.path.dirname(os.path.abspath(__file__)), '..', '..', 'src', 'Melnevo', 'WelraZo', 'Utilerias', 'UtileriasPortType.cs')
candado = threading.Lock()


def local(e):
    return e.tag.rsplit('}', 1)[-1]


def hijo(e, nombre):
    return next((h for h in e if local(h) == nombre), None) if e is not None else None


def texto(e, nombre, defecto=None):
    h = hijo(e, nombre)
    return h.text if h is not None and h.text is not None else defecto


def atributo(e, nombre):
    return e.get(nombre) or e.get(nombre[0].lower() + nombre[1:]) or '' if e is not None else ''


def ahora():
    return datetime.datetime.now().replace(microsecond=0)


def fecha(valor):
    return datetime.datetime.fromisoformat(valor[:19]) if valor else None


def xml(nombre, valor):
    """Element text for a reply: a dict or list gives child elements, None leaves the element out."""
    if valor is None:
        return ''
    if isinstance(valor, list):
        return ''.join(xml(nombre, v) for v in valor)
    if isinstance(valor, dict):
        cuerpo = ''.join(xml(k, v) for k, v in valor.items())
    elif isinstance(valor, bool):
        cuerpo = 'true' if valor else 'false'
    elif isinstance(valor, bytes):
        cuerpo = base64.b64encode(valor).decode()
    elif isinstance(valor, datetime.datetime):
        cuerpo = valor.isoformat()
    else:
        cuerpo = escape(str(valor))
    return '<%s>%s</%s>' % (nombre, cuerpo, nombre)


def respuesta(status, mensaje, **datos):
    return dict({'x:mensaje': mensaje, 'x:status': status}, **{'x:' + k: v for k, v in datos.items()})


# --- Timbrado ---------------------------------------------------------------------------------

def timbrar(contenido, zip_):
    try:
        if zip_:
            with zipfile.ZipFile(io.BytesIO(contenido)) as z:
                contenido = z.read(z.namelist()[0])
        prefijos = [ns for _, ns in ET.iterparse(io.BytesIO(contenido), events=['start-ns'])]
        raiz = ET.fromstring(contenido)
    except (ET.ParseError, zipfile.BadZipFile, IndexError) as ex:
        return {'mensaje': 'El CFDI no es un XML bien formado: %s' % ex, 'status': 301}
    if local(raiz) != 'Comprobante' or not atributo(raiz, 'Sello'):
        return {'mensaje': 'El CFDI no tiene Sello', 'status': 302}
    for prefijo, ns in prefijos:
        ET.register_namespace(prefijo, ns)
    ET.register_namespace('tfd', TFD)
    cfdi_ns = raiz.tag[1:].split('}')[0] if raiz.tag.startswith('{') else ''
    folio, fecha_timbrado = str(uuid.uuid4()).upper(), ahora()
    cadena = '||1.0|%s|%s|%s|%s||' % (folio, fecha_timbrado.isoformat(), atributo(raiz, 'Sello'), NO_CERTIFICADO_SAT)
    sello_sat = base64.b64encode(hashlib.sha256(cadena.encode()).digest()).decode()
    complemento = hijo(raiz, 'Complemento')
    if complemento is None:
        complemento = ET.Element('{%s}Complemento' % cfdi_ns if cfdi_ns else 'Complemento')
        addenda = hijo(raiz, 'Addenda')
        raiz.insert(list(raiz).index(addenda) if addenda is not None else len(raiz), complemento)
    ET.SubElement(complemento, '{%s}TimbreFiscalDigital' % TFD, {
        'version': '1.0', 'UUID': folio, 'FechaTimbrado': fecha_timbrado.isoformat(),
        'selloCFD': atributo(raiz, 'Sello'), 'noCertificadoSAT': NO_CERTIFICADO_SAT, 'selloSAT': sello_sat})
    timbrado = ET.tostring(raiz, encoding='utf-8', xml_declaration=True)
    emisor, receptor = hijo(raiz, 'Emisor'), hijo(raiz, 'Receptor')
    estado['cfdis'][folio] = {
        'xml': timbrado, 'fechaTimbrado': fecha_timbrado, 'selloSat': sello_sat, 'cancelado': False,
        'fechaCancelacion': None, 'emisorRFC': atributo(emisor, 'Rfc'), 'emisorNombre': atributo(emisor, 'Nombre'),
        'receptorRFC': atributo(receptor, 'Rfc'), 'receptorNombre': atributo(receptor, 'Nombre'),
        'serie': atributo(raiz, 'Serie'), 'folio': atributo(raiz, 'Folio'), 'fechaEmision': fecha(atributo(raiz, 'Fecha')),
        'total': atributo(raiz, 'Total') or '0', 'selloDigital': atributo(raiz, 'Sello')}
    cuenta = timbres(atributo(emisor, 'Rfc'))
    return {'cadenaOriginal': cadena, 'certificadoSat': NO_CERTIFICADO_SAT, 'cfdiTimbrado': timbrado,
            'fechaTimbrado': fecha_timbrado, 'mensaje': 'CFDI timbrado', 'selloSat': sello_sat, 'status': 200,
            'totalTimbresDisponibles': cuenta and cuenta['disponibles'], 'totalTimbresUtilizados': cuenta and cuenta['usados'],
            'uuid': folio, 'versionTfd': '1.0'}


def cancelar_uno(folio):
    cfdi = estado['cfdis'].get((folio or '').upper())
    if cfdi is None:
        return {'mensaje': 'UUID no encontrado: %s' % folio, 'status': 205, 'statusUuid': 'No encontrado', 'uuid': folio}
    if cfdi['cancelado']:
        return {'mensaje': 'UUID previamente cancelado', 'status': 202, 'statusUuid': 'Cancelado', 'uuid': folio}
    cfdi['cancelado'], cfdi['fechaCancelacion'] = True, ahora()
    return {'mensaje': 'UUID cancelado', 'status': 201, 'statusUuid': 'Cancelado', 'uuid': folio}


def cancelar(folios, csd=True):
    if not csd:
        return {'mensaje': 'Faltan el certificado, la llave o la contraseña del CSD', 'status': 400}
    return {'mensaje': 'Solicitud de cancelación procesada', 'resultados': [cancelar_uno(f) for f in folios], 'status': 200}


def solicitud(contenido):
    try:
        raiz = ET.fromstring(contenido)
    except ET.ParseError as ex:
        return {'mensaje': 'La solicitud no es un XML bien formado: %s' % ex, 'status': 301}
    return cancelar([e.text or e.get('UUID') for e in raiz.iter() if local(e) in ('UUID', 'Folio')])


# --- Utilerías --------------------------------------------------------------------------------

def timbres(rfc):
    emisor = estado['emisores'].get(rfc)
    if emisor is None:
        return None
    contratados = sum(c['folios'] for c in emisor['contratos'])
    usados = sum(1 for c in estado['cfdis'].values() if c['emisorRFC'] == rfc)
    return {'contratados': contratados, 'disponibles': contratados - usados, 'usados': usados}


def desconocido(rfc):
    return respuesta(404, 'El emisor %s no está registrado' % rfc)


def agregar_emisor(rfc, razon_social, nombre_comercial=None, **otros):
    if not rfc:
        return respuesta(400, 'Falta el RFC del emisor')
    emisor = estado['emisores'].setdefault(rfc, {'contratos': []})
    emisor.update(razonSocial=razon_social, nombreComercial=nombre_comercial, **otros)
    return respuesta(200, 'Emisor %s registrado' % rfc)


def contratos(rfc):
    lista = [{'x:fecha': c['fecha'].date().isoformat(), 'x:folios': c['folios'], 'x:rfc': rfc, 'x:tipoContrato': c['tipo']}
             for c in estado['emisores'][rfc]['contratos']]
    return respuesta(200, '%d contratos' % len(lista), cantidad=len(lista), contratosEmisor=lista)


def pdf(lineas):
    """A one-page PDF that prints the given lines (Helvetica), written by hand with its xref table."""
    texto_ = ''.join('(%s) Tj T* ' % l.replace('\\', '\\\\').replace('(', '\\(').replace(')', '\\)') for l in lineas)
    flujo = ('BT /F1 11 Tf 14 TL 50 780 Td %sET' % texto_).encode('latin-1', 'replace')
    objetos = [b'<< /Type /Catalog /Pages 2 0 R >>', b'<< /Type /Pages /Kids [3 0 R] /Count 1 >>',
               b'<< /Type /Page /Parent 2 0 R /MediaBox [0 0 612 792] /Contents 4 0 R /Resources << /Font << /F1 5 0 R >> >> >>',
               b'<< /Length %d >>\nstream\n%s\nendstream' % (len(flujo), flujo),
               b'<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>']
    salida, posiciones = bytearray(b'%PDF-1.4\n'), []
    for i, o in enumerate(objetos, 1):
        posiciones.append(len(salida))
        salida += b'%d 0 obj\n%s\nendobj\n' % (i, o)
    inicio = len(salida)
    salida += b'xref\n0 %d\n0000000000 65535 f \n' % (len(objetos) + 1) + b''.join(b'%010d 00000 n \n' % p for p in posiciones)
    salida += b'trailer\n<< /Size %d /Root 1 0 R >>\nstartxref\n%d\n%%%%EOF\n' % (len(objetos) + 1, inicio)
    return bytes(salida)


def pdf_cfdi(folio, campos):
    c = estado['cfdis'][folio]
    return pdf(['CFDI %s' % folio, 'Emisor: %s %s' % (c['emisorRFC'], c['emisorNombre']),
                'Receptor: %s %s' % (c['receptorRFC'], c['receptorNombre']), 'Serie y folio: %s %s' % (c['serie'], c['folio']),
                'Fecha de emision: %s' % c['fechaEmision'], 'Fecha de timbrado: %s' % c['fechaTimbrado'].isoformat(),
                'Total: %s' % c['total'], 'Estado: %s' % ('Cancelado' if c['cancelado'] else 'Vigente'), 'Sello SAT: %s' % c['selloSat']]
               + ['%s: %s' % (texto(e, 'etiqueta') or texto(e, 'nombre'), texto(e, 'valor', '')) for e in campos])


def buscar(p):
    def coincide(c, f):
        v = lambda n: texto(p, n)
        entre = lambda d, i, fin: (not v(i) or bool(d and d >= fecha(v(i)))) and (not v(fin) or bool(d and d <= fecha(v(fin))))
        return all([not v('emisorRFC') or c['emisorRFC'] == v('emisorRFC'), not v('receptorRFC') or c['receptorRFC'] == v('receptorRFC'),
                    not v('uuid') or f == v('uuid').upper(), not v('serie') or c['serie'] == v('serie'),
                    not v('folio') or c['folio'] == v('folio'), not v('emisorNombre') or v('emisorNombre').lower() in c['emisorNombre'].lower(),
                    not v('receptorNombre') or v('receptorNombre').lower() in c['receptorNombre'].lower(),
                    not v('cancelada') or c['cancelado'] == (v('cancelada') == 'true'),
                    entre(c['fechaEmision'], 'fechaEmisionInicio', 'fechaEmisionFin'),
                    entre(c['fechaTimbrado'], 'fechaTimbradoInicio', 'fechaTimbradoFin')])
    hallados = [(f, c) for f, c in estado['cfdis'].items() if coincide(c, f)]
    inicio = int(texto(p, 'offset', '0'))
    hallados = hallados[inicio:inicio + int(texto(p, 'limit', '0'))] if texto(p, 'limit', '0') != '0' else hallados[inicio:]
    cfdis = [{'cancelado': c['cancelado'], 'emisorNombre': c['emisorNombre'], 'emisorRFC': c['emisorRFC'],
              'fechaCancelacion': c['fechaCancelacion'], 'fechaEmision': c['fechaEmision'], 'fechaTimbrado': c['fechaTimbrado'],
              'folio': c['folio'], 'receptorNombre': c['receptorNombre'], 'receptorRFC': c['receptorRFC'],
              'selloDigital': c['selloDigital'], 'selloSat': c['selloSat'], 'serie': c['serie'], 'total': c['total'], 'uuid': f}
             for f, c in hallados]
    return dict(respuesta(200, '%d CFDI encontrados' % len(cfdis)), cantidad=len(cfdis), cfdis=cfdis)


def utilerias(op, e):
    v = lambda n, d=None: texto(e, n, d)
    rfc = v('rfcEmisor') or v('rfc')
    if op == 'agregarEmisor':
        return agregar_emisor(rfc, v('razonSocial'), v('nombreComercial'), manifiesto=v('manifiesto'))
    if op == 'agregarEmisorBase64':
        return agregar_emisor(rfc, v('razonSocial'), v('nombreComercial'), manifiesto=v('manifiestoBase64'))
    if op == 'agregarEmisorFirmaFiel':
        emisor = hijo(e, 'emisor')
        return agregar_emisor(texto(emisor, 'rfc'), texto(emisor, 'razonSocial'), correo=texto(emisor, 'correoElectronico'))
    if op == 'generarManifiesto':
        emisor = hijo(e, 'emisor')
        partes = hijo(emisor, 'direccion')
        direccion = ' '.join(h.text for h in (partes if partes is not None else []) if h.text)
        return respuesta(200, 'Manifiesto generado', manifiestoContent=pdf(['Manifiesto de %s %s' % (texto(emisor, 'rfc'), texto(emisor, 'razonSocial')), direccion]))
    if op == 'getFoliosImplementacion':
        cuentas = [timbres(r) for r in estado['emisores']]
        return respuesta(200, 'Timbres de la cuenta', **{k: sum(c[k] for c in cuentas) for k in ('contratados', 'disponibles', 'usados')})
    if op == 'buscar':
        return buscar(hijo(e, 'parametros'))
    if op == 'eliminaContratosEmisor':
        p = hijo(e, 'parametros')
        rfc, dia = texto(p, 'emisorRFC'), texto(p, 'fechaContrato')
        if rfc not in estado['emisores']:
            return desconocido(rfc)
        estado['emisores'][rfc]['contratos'] = [c for c in estado['emisores'][rfc]['contratos'] if dia and c['fecha'].date().isoformat() != dia[:10]]
        return contratos(rfc)
    if op in ('consultaAcuseRecepcion', 'enviar', 'generarPDF'):
        folio = (v('uuid') or '').upper()
        if folio not in estado['cfdis']:
            return respuesta(404, 'El UUID %s no fue timbrado por este servicio' % v('uuid'))
        c = estado['cfdis'][folio]
        if op == 'consultaAcuseRecepcion':
            return {'x:certificate': NO_CERTIFICADO_SAT, 'x:digest': base64.b64encode(hashlib.sha256(c['xml']).digest()).decode(),
                    'x:fechaRecepcion': c['fechaTimbrado'], 'x:mensaje': 'Acuse de recepción', 'x:signature': c['selloSat'],
                    'x:status': 200, 'x:uuid': folio}
        campos = [h for h in e if local(h) == 'camposPersonalizados']
        if op == 'generarPDF':
            return dict(respuesta(200, 'PDF generado'), pdf=pdf_cfdi(folio, campos))
        estado['correos'].append({'para': v('email'), 'asunto': v('asunto'), 'cuerpo': v('cuerpo'), 'uuid': folio,
                                  'xml': c['xml'], 'pdf': pdf_cfdi(folio, campos) if v('enviarPDF') == 'true' else None})
        return respuesta(200, 'Correo %d para %s con el CFDI %s' % (len(estado['correos']), v('email'), folio))
    if rfc not in estado['emisores']:
        return desconocido(rfc)
    if op == 'agregarContrato':
        estado['emisores'][rfc]['contratos'].append({'fecha': ahora(), 'folios': int(v('timbres', '0')), 'tipo': '1'})
        return respuesta(200, 'Contrato de %s timbres para %s' % (v('timbres'), rfc))
    if op == 'agregarUsuario':
        estado['usuarios'].append({'rfc': rfc, 'email': v('emailUsuario'), 'password': v('passwordUsuario'), 'admin': v('admin')})
        return respuesta(200, 'Usuario %s agregado a %s' % (v('emailUsuario'), rfc))
    if op == 'getTimbres':
        return respuesta(200, 'Timbres de %s' % rfc, **timbres(rfc))
    if op == 'registraFirmaManifiesto':
        estado['firmas'][rfc] = (v('certificadoFIEL'), v('firma'))
        return respuesta(200, 'Firma del manifiesto de %s registrada' % rfc)
    return None


def timbrado(op, e):
    v = lambda n: texto(e, n)
    bytes_ = lambda n: base64.b64decode(v(n) or '')
    if op in ('timbrado', 'timbradoBase64'):
        contenido = base64.b64decode(v('cfdi' if op == 'timbrado' else 'cfdiBase64') or '')
        resultado = timbrar(contenido, v('zip') == 'true')
        return {'mensaje': resultado['mensaje'], 'resultados': resultado, 'status': resultado['status']}
    csd = bool(v('contrasenaCsd')) and bool(v('derCertCsd') or v('derCertCsdBase64')) and bool(v('derKeyCsd') or v('derKeyCsdBase64'))
    if op in ('cancelar', 'cancelarBase64'):
        return cancelar([h.text for h in e if local(h) == 'uuids'], csd)
    if op == 'enviarSolicitudCancelacion':
        return solicitud(bytes_('solicitudCancelacion'))
    if op == 'cancelarPorNotaCredito':
        if not csd:
            return cancelar([], False)
        r = cancelar_uno(v('uuid'))
        return {'mensaje': r['mensaje'], 'status': r['status'], 'uuid': r['uuid']}
    return None


class Servicio(http.server.BaseHTTPRequestHandler):
    protocol_version = 'HTTP/1.1'

    def do_POST(self):
        cuerpo = self.rfile.read(int(self.headers.get('Content-Length', 0))).decode('utf-8-sig')
        op = (self.headers.get('SOAPAction') or '').strip('"').split(':')[-1]
        envoltura = hijo(ET.fromstring(cuerpo), 'Body')
        e = envoltura[0] if len(envoltura) else None
        with candado:
            ns = e.tag[1:].split('}')[0] if e is not None and e.tag.startswith('{') else ''
            if op == 'getFecha':
                # Its request has no body: the namespace is the one the project's utilerías contract declares.
                ns = re.search(r'Namespace="([^"]+)"', open(UTILERIAS, encoding='utf-8').read()).group(1)
                resultado, x = ahora(), ''
            elif (texto(e, 'usuario'), texto(e, 'password')) != (args.usuario, args.password):
                resultado = {'mensaje': 'Usuario o contraseña incorrectos', 'status': 401}
                x = '' if self.path.startswith('/timbrado') else 'x:'
                resultado = {x + k: val for k, val in resultado.items()}
            elif self.path.startswith('/timbrado'):
                resultado, x = timbrado(op, e), ''
            else:
                resultado, x = utilerias(op, e), 'x:'
        if resultado is None:
            return self.responder(500, '<s:Fault><faultcode>s:Client</faultcode><faultstring>Operación desconocida: %s</faultstring></s:Fault>' % escape(op))
        decl = ' xmlns:x="%s/xsd"' % ns if x else ''
        self.responder(200, '<%sResponse xmlns="%s"%s>%s</%sResponse>' % (op, ns, decl, xml('return', resultado), op))

    def responder(self, codigo, cuerpo):
        datos = ('<?xml version="1.0" encoding="utf-8"?><s:Envelope xmlns:s="http://schemas.xmlsoap.org/soap/envelope/">'
                 '<s:Body>%s</s:Body></s:Envelope>' % cuerpo).encode()
        self.send_response(codigo)
        self.send_header('Content-Type', 'text/xml; charset=utf-8')
        self.send_header('Content-Length', str(len(datos)))
        self.end_headers()
        self.wfile.write(datos)

    def log_message(self, *a):
        pass


if __name__ == '__main__':
    p = argparse.ArgumentParser(description='Stand-in del servicio de timbrado WelraZo')
    p.add_argument('--port', type=int, default=8731)
    p.add_argument('--usuario', default='demo')
    p.add_argument('--password', default='demo')
    args = p.parse_args()
    servidor = http.server.ThreadingHTTPServer(('127.0.0.1', args.port), Servicio)
    print('http://127.0.0.1:%d' % servidor.server_address[1], flush=True)
    servidor.serve_forever()
