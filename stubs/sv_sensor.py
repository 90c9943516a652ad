# SVセンサ（装置）の代役。ツールの実行とテストのために、SVセンサの FTP 側の振る舞いだけを演じる
# （本物の装置の再現ではない）。
# Stands in for the SV sensor (a device) for the tool's runs and tests: a real FTP server
# (pyftpdlib) on the sensor's folders, plus a watcher that answers the tool's .req files.
import argparse
import datetime
import logging
import os
import re
import shutil
import threading
import time

from pyftpdlib.authorizers import DummyAuthorizer
from pyftpdlib.handlers import FTPHandler
from pyftpdlib.servers import FTPServer

SEED = os.path.join(os.path.dirname(os.path.abspath(__file__)), 'sensor')
FIRM = re.compile(r'^firm_v(\d)_(\d)_(\d)\.bin$')

args = None
reboot = threading.Event()   # set by the watcher: the serving loop goes down
up = threading.Event()       # set while the FTP server is serving
new_version = None


def path(*parts):
    return os.path.join(args.work, *parts)


def write(rel, text):
    with open(path(rel), 'w', encoding='utf-8', newline='\n') as f:
        f.write(text)


def take(rel):  # remove a request file; True when it was there
    found = os.path.exists(path(rel))
    if found:
        os.remove(path(rel))
    return found


def stamp():
    return datetime.datetime.now().strftime('%Y/%m/%d %H:%M:%S') + '\n'


def do_config():
    result = 'OK'
    try:
        with open(path('conf', 'config_sendurl.conf'), encoding='utf-8-sig') as f:
            names = [n.strip('\0 \t') for n in f.read().splitlines() if n.strip('\0 \t')]
        if not all(os.path.basename(n) == n and os.path.isfile(path('conf', n)) for n in names):
            result = 'NG'
        else:
            for n in names:
                shutil.copyfile(path('conf', n), path('system', n))
    except OSError:
        result = 'NG'
    write('conf/config_result.res', result + '\n')
    write('conf/config_complete.info', stamp())
    logging.info('config_send: %s', result)


def do_test():
    with open(path('system', 'sv_com0.conf'), encoding='utf-8-sig') as f:
        ids = next((l[3:].strip() for l in f.read().splitlines() if l.startswith('ID=')), '')
    pcs = [e for e in ids.split(',') if e.strip()][:9]
    n = len(pcs)
    if n == 0:
        write('test/test_result.res', 'NG\n')
    else:
        t = datetime.datetime.now()
        values = ['%.4f' % (1.5 * k / 600) if k <= n else '0' for k in range(1, 10)]
        head = [str(n), t.strftime('%Y/%m/%d'), t.strftime('%H:%M:%S'), '0']
        lines = [','.join(['PCS_Count', 'Date', 'Time', 'Pyrano'] + ['PCS%d_kW/600' % k for k in range(1, 10)]),
                 ','.join(head), ','.join(head + values), '0' * n + '2' * (9 - n)]
        write('test/%s.csv' % t.strftime('%Y%m%d%H%M%S'), '\n'.join(lines) + '\n')
        write('test/test_result.res', 'OK\n')
    write('test/test_complete.info', stamp())
    logging.info('test_request: %d PCS (ID=%s)', n, ids)


def do_firm():
    global new_version
    firms = [f for f in os.listdir(path('firm')) if FIRM.match(f)]
    firms.sort(key=lambda f: (os.path.getmtime(path('firm', f)), f))
    if not firms or os.path.getsize(path('firm', firms[-1])) == 0:
        write('firm/fw_result.res', 'NG\n')
        write('firm/fw_complete.info', stamp())
        logging.info('fw_request: NG (%s)', firms[-1] if firms else 'no firmware file')
        return
    x, y, z = FIRM.match(firms[-1]).groups()
    new_version = '%s.%s%s' % (x, y, z)
    logging.info('fw_request: %s -> reboot for %s s', firms[-1], args.reboot_seconds)
    up.clear()
    reboot.set()
    up.wait()                   # the sensor does nothing else while rebooting


def watcher():
    while True:
        time.sleep(0.3)
        try:
            if take('conf/config_send.req'):
                do_config()
            if take('test/test_request.req'):
                do_test()
            if take('firm/fw_request.req'):
                do_firm()
        except Exception:
            logging.exception('watcher')


def set_version(version):
    rel = 'system/system_status.txt'
    with open(path(rel), encoding='utf-8-sig') as f:
        lines = f.read().splitlines()
    lines = [('FW_Version=' + version) if l.startswith('FW_Version=') else l for l in lines]
    write(rel, '\n'.join(lines) + '\n')


def main():
    global args
    p = argparse.ArgumentParser(description='SV sensor stand-in (FTP)')
    p.add_argument('--host', default='127.0.0.1')
    p.add_argument('--port', type=int, default=21)
    p.add_argument('--user', required=True)
    p.add_argument('--password', required=True)
    p.add_argument('--work', required=True, help="the sensor's FTP root")
    p.add_argument('--reboot-seconds', type=float, default=5)
    args = p.parse_args()
    args.work = os.path.abspath(args.work)
    if not os.path.isdir(path('system')):
        shutil.copytree(SEED, args.work, dirs_exist_ok=True)
    for d in ('conf', 'test', 'firm'):
        os.makedirs(path(d), exist_ok=True)

    logging.basicConfig(level=logging.INFO, format='[sv_sensor %(asctime)s] %(message)s')
    logging.getLogger().handlers[0].addFilter(lambda r: not r.getMessage().startswith('>>> starting'))
    authorizer = DummyAuthorizer()
    authorizer.add_user(args.user, args.password, args.work, perm='elradfmwMT')
    handler = type('SensorHandler', (FTPHandler,), {'authorizer': authorizer})

    threading.Thread(target=watcher, daemon=True).start()
    while True:
        server = FTPServer((args.host, args.port), handler)
        up.set()
        print('ready', flush=True)
        while not reboot.is_set():
            server.serve_forever(timeout=0.2, blocking=False, handle_exit=False)
        server.close_all()
        logging.info('rebooting: FTP down for %s s', args.reboot_seconds)
        time.sleep(args.reboot_seconds)
        set_version(new_version)
        logging.info('up again with FW_Version=%s', new_version)
        reboot.clear()


if __name__ == '__main__':
    try:
        main()
    except KeyboardInterrupt:  # Ctrl-C: just stop
        pass
