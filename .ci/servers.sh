#!/usr/bin/env bash
# Shared test servers for the GalmeVio tests (CI has no servers). .ci/run calls this as root before the tests.
# Idempotent: installs only what is missing, starts only servers whose port does not answer yet, and exits
# once every port answers (non-zero if one does not come up). All listen on 127.0.0.1 only.
#
# Tests use these values either as literals or as Server.Wert("GV_...", default): the GV_* variable if the tests' own
# environment sets it (the exports below do not reach them), else the same default. Override only for manual runs:
#   FTP   127.0.0.1:2121   user gvftp / password gvftp, read/write root /tmp/gv_servers/ftp
#         (python3-pyftpdlib, small script written below; passive data ports 30000-30019;
#         SIZE is answered in ASCII mode too, as Mono's FtpWebRequest sends it without TYPE I)
#   SMTP  127.0.0.1:2525   accepts every mail, no login, no TLS (python3-aiosmtpd, handler Mailbox);
#         each received mail is one file in the Maildir /tmp/gv_servers/smtp/new/
#         (headers X-MailFrom and X-RcptTo added)
#   POP3  127.0.0.1:1110   user gvpop / password gvpop; the mailbox is the *.eml files in
#         /tmp/gv_servers/pop3/gvpop/ (read at PASS, in name order; DELE removes the file at QUIT)
#         (a small python3 server written below, commands USER PASS STAT LIST UIDL RETR TOP DELE RSET NOOP QUIT)
#   HTTP  127.0.0.1:8765   plain file server on /tmp/gv_servers/http (python3 -m http.server, GET/HEAD)
# Logs: /tmp/gv_servers/log/*.log
set -u

export GV_SERVER_HOST="${GV_SERVER_HOST:-127.0.0.1}"
export GV_SERVER_ROOT="${GV_SERVER_ROOT:-/tmp/gv_servers}"
export GV_FTP_PORT="${GV_FTP_PORT:-2121}" GV_FTP_USER="${GV_FTP_USER:-gvftp}" GV_FTP_PASSWORD="${GV_FTP_PASSWORD:-gvftp}"
export GV_FTP_DIR="${GV_FTP_DIR:-$GV_SERVER_ROOT/ftp}"
export GV_SMTP_PORT="${GV_SMTP_PORT:-2525}" GV_SMTP_DIR="${GV_SMTP_DIR:-$GV_SERVER_ROOT/smtp}"
export GV_POP3_PORT="${GV_POP3_PORT:-1110}" GV_POP3_USER="${GV_POP3_USER:-gvpop}" GV_POP3_PASSWORD="${GV_POP3_PASSWORD:-gvpop}"
export GV_POP3_DIR="${GV_POP3_DIR:-$GV_SERVER_ROOT/pop3}"
export GV_HTTP_PORT="${GV_HTTP_PORT:-8765}" GV_HTTP_DIR="${GV_HTTP_DIR:-$GV_SERVER_ROOT/http}"

PY=/usr/bin/python3   # Debian's python, where the apt modules live
LOG="$GV_SERVER_ROOT/log"

# --- install what is missing ---
missing=()
for p in python3 python3-pyftpdlib python3-aiosmtpd; do
    dpkg -s "$p" >/dev/null 2>&1 || missing+=("$p")
done
if [ ${#missing[@]} -gt 0 ]; then
    export DEBIAN_FRONTEND=noninteractive
    mkdir -p "$LOG"
    { apt-get update -qq && apt-get install -y -qq --no-install-recommends "${missing[@]}"; } >"$LOG/apt.log" 2>&1 \
        || { cat "$LOG/apt.log" >&2; echo "servers.sh: apt-get install ${missing[*]} failed" >&2; exit 1; }
fi

mkdir -p "$LOG" "$GV_FTP_DIR" "$GV_SMTP_DIR"/{tmp,new,cur} "$GV_POP3_DIR/$GV_POP3_USER" "$GV_HTTP_DIR"
chmod 777 "$GV_FTP_DIR" "$GV_SMTP_DIR"/{tmp,new,cur} "$GV_POP3_DIR/$GV_POP3_USER" "$GV_HTTP_DIR"

answers() { (exec 3<>"/dev/tcp/$GV_SERVER_HOST/$1") 2>/dev/null; }

# start NAME PORT COMMAND...: starts the command detached unless the port already answers
start() {
    local name=$1 port=$2; shift 2
    answers "$port" && return 0
    setsid nohup "$@" >"$LOG/$name.log" 2>&1 </dev/null &
}

# --- the FTP server (pyftpdlib) ---
cat >"$GV_SERVER_ROOT/ftpd.py" <<'EOF'
import sys
from pyftpdlib.authorizers import DummyAuthorizer
from pyftpdlib.handlers import FTPHandler
from pyftpdlib.servers import FTPServer
HOST, PORT, ROOT, USER, PASSWORD = sys.argv[1], int(sys.argv[2]), sys.argv[3], sys.argv[4], sys.argv[5]

class Handler(FTPHandler):
    # Mono's FtpWebRequest sends SIZE without TYPE I first; answer it as in binary mode.
    def ftp_SIZE(self, path):
        kind, self._current_type = self._current_type, "i"
        try:
            return FTPHandler.ftp_SIZE(self, path)
        finally:
            self._current_type = kind

authorizer = DummyAuthorizer()
authorizer.add_user(USER, PASSWORD, ROOT, perm="elradfmwMT")
Handler.authorizer = authorizer
Handler.passive_ports = range(30000, 30020)
# One thread for all sessions: with a thread per session, two sessions can bind one passive port at the same moment;
# the later listen() then fails (EADDRINUSE) and pyftpdlib drops that session.
FTPServer((HOST, PORT), Handler).serve_forever()
EOF

# --- the small POP3 server ---
cat >"$GV_SERVER_ROOT/pop3d.py" <<'EOF'
import os, socketserver, sys
HOST, PORT, ROOT, USER, PASSWORD = sys.argv[1], int(sys.argv[2]), sys.argv[3], sys.argv[4], sys.argv[5]

class Pop3(socketserver.StreamRequestHandler):
    def out(self, text):
        self.wfile.write(text.encode("utf-8", "replace") + b"\r\n")

    def mail_lines(self, data):
        return [("." + l if l.startswith(".") else l) for l in data.decode("utf-8", "replace").splitlines()]

    def handle(self):
        self.out("+OK GalmeVio test POP3 ready")
        user, mails, deleted = None, None, set()
        while True:
            raw = self.rfile.readline()
            if not raw:
                return
            parts = raw.decode("latin-1").strip().split(" ")
            cmd, args = parts[0].upper(), parts[1:]
            if cmd == "QUIT":
                for i in deleted:
                    try: os.remove(mails[i][0])
                    except OSError: pass
                self.out("+OK bye")
                return
            if mails is None:
                if cmd == "USER" and args:
                    user = args[0]; self.out("+OK")
                elif cmd == "PASS" and user == USER and " ".join(args) == PASSWORD:
                    box = os.path.join(ROOT, USER)
                    names = sorted(n for n in os.listdir(box) if n.endswith(".eml"))
                    mails = []
                    for n in names:
                        with open(os.path.join(box, n), "rb") as f:
                            mails.append((os.path.join(box, n), n, f.read()))
                    self.out("+OK %d messages" % len(mails))
                else:
                    user = None; self.out("-ERR login first")
                continue
            live = [i for i in range(len(mails)) if i not in deleted]
            nr = None
            if args:
                try: nr = int(args[0]) - 1
                except ValueError: nr = -1
                if nr not in live:
                    self.out("-ERR no such message"); continue
            if cmd == "NOOP":
                self.out("+OK")
            elif cmd == "STAT":
                self.out("+OK %d %d" % (len(live), sum(len(mails[i][2]) for i in live)))
            elif cmd in ("LIST", "UIDL"):
                val = (lambda i: len(mails[i][2])) if cmd == "LIST" else (lambda i: mails[i][1])
                if nr is not None:
                    self.out("+OK %d %s" % (nr + 1, val(nr)))
                else:
                    self.out("+OK")
                    for i in live: self.out("%d %s" % (i + 1, val(i)))
                    self.out(".")
            elif cmd in ("RETR", "TOP") and nr is not None:
                lines = self.mail_lines(mails[nr][2])
                if cmd == "TOP":
                    head = lines.index("") if "" in lines else len(lines)
                    lines = lines[:head + 1 + int(args[1] if len(args) > 1 else 0)]
                self.out("+OK %d octets" % len(mails[nr][2]))
                for l in lines: self.out(l)
                self.out(".")
            elif cmd == "DELE" and nr is not None:
                deleted.add(nr); self.out("+OK deleted")
            elif cmd == "RSET":
                deleted.clear(); self.out("+OK")
            else:
                self.out("-ERR unknown command")

class Server(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True

Server((HOST, PORT), Pop3).serve_forever()
EOF

start ftp "$GV_FTP_PORT" "$PY" "$GV_SERVER_ROOT/ftpd.py" "$GV_SERVER_HOST" "$GV_FTP_PORT" "$GV_FTP_DIR" "$GV_FTP_USER" "$GV_FTP_PASSWORD"
start smtp "$GV_SMTP_PORT" "$PY" -m aiosmtpd -n -l "$GV_SERVER_HOST:$GV_SMTP_PORT" -c aiosmtpd.handlers.Mailbox "$GV_SMTP_DIR"
start pop3 "$GV_POP3_PORT" "$PY" "$GV_SERVER_ROOT/pop3d.py" "$GV_SERVER_HOST" "$GV_POP3_PORT" "$GV_POP3_DIR" "$GV_POP3_USER" "$GV_POP3_PASSWORD"
start http "$GV_HTTP_PORT" "$PY" -m http.server "$GV_HTTP_PORT" --bind "$GV_SERVER_HOST" --directory "$GV_HTTP_DIR"

# --- connector servers (issues 7/8): SFTP, WebDAV, HTTP proxy, MariaDB ---
#   SFTP    127.0.0.1:2222  openssh-server; user gvsftp / password gvsftp (home /home/gvsftp), key file
#           $GV_SERVER_ROOT/sftp_key (RSA, PEM, for SSH.NET 2020; ssh-rsa signatures allowed)
#   WebDAV  127.0.0.1:8081  apache2 mod_dav_fs, Basic auth gvdav / gvdav, root /tmp/gv_servers/webdav
#   Proxy   127.0.0.1:8888  tinyproxy (adds "Via: ... tinyproxy"), access log $LOG/proxy-access.log; the host name
#           gv-loopback (added to /etc/hosts) is 127.0.0.1 without looking like loopback to the proxy bypass
#   MariaDB 127.0.0.1:3307  database gvshop, user gvshop / password gvshop (datadir $GV_SERVER_ROOT/mariadb)
export GV_SFTP_PORT="${GV_SFTP_PORT:-2222}" GV_SFTP_USER=gvsftp GV_SFTP_PASSWORD=gvsftp GV_SFTP_KEY="$GV_SERVER_ROOT/sftp_key"
export GV_WEBDAV_PORT="${GV_WEBDAV_PORT:-8081}" GV_WEBDAV_USER=gvdav GV_WEBDAV_PASSWORD=gvdav GV_WEBDAV_DIR="$GV_SERVER_ROOT/webdav"
export GV_PROXY_PORT="${GV_PROXY_PORT:-8888}"
export GV_MYSQL_PORT="${GV_MYSQL_PORT:-3307}" GV_MYSQL_DB=gvshop GV_MYSQL_USER=gvshop GV_MYSQL_PASSWORD=gvshop
missing=()
for p in openssh-server apache2 apache2-utils tinyproxy mariadb-server; do dpkg -s "$p" >/dev/null 2>&1 || missing+=("$p"); done
if [ ${#missing[@]} -gt 0 ]; then
    { apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq --no-install-recommends "${missing[@]}"; } >"$LOG/apt2.log" 2>&1 \
        || { cat "$LOG/apt2.log" >&2; echo "servers.sh: apt-get install ${missing[*]} failed" >&2; exit 1; }
fi
id "$GV_SFTP_USER" >/dev/null 2>&1 || useradd -m -s /bin/sh "$GV_SFTP_USER"
echo "$GV_SFTP_USER:$GV_SFTP_PASSWORD" | chpasswd
[ -f "$GV_SFTP_KEY" ] || ssh-keygen -q -t rsa -b 2048 -m PEM -N '' -f "$GV_SFTP_KEY"
chmod 644 "$GV_SFTP_KEY"
mkdir -p /run/sshd "/home/$GV_SFTP_USER/.ssh" && cp "$GV_SFTP_KEY.pub" "/home/$GV_SFTP_USER/.ssh/authorized_keys"
chown -R "$GV_SFTP_USER:" "/home/$GV_SFTP_USER" && chmod 700 "/home/$GV_SFTP_USER/.ssh" && ssh-keygen -A >/dev/null
start sftp "$GV_SFTP_PORT" /usr/sbin/sshd -D -e -p "$GV_SFTP_PORT" -o ListenAddress="$GV_SERVER_HOST" -o PasswordAuthentication=yes \
    -o PubkeyAcceptedAlgorithms=+ssh-rsa -o HostKeyAlgorithms=+ssh-rsa -o PidFile="$GV_SERVER_ROOT/sshd.pid"
mkdir -p "$GV_WEBDAV_DIR" "$GV_SERVER_ROOT/apache" && chown www-data: "$GV_WEBDAV_DIR" "$GV_SERVER_ROOT/apache"
htpasswd -bc "$GV_SERVER_ROOT/webdav.htpasswd" "$GV_WEBDAV_USER" "$GV_WEBDAV_PASSWORD" 2>/dev/null
M=/usr/lib/apache2/modules
{ echo "ServerRoot /etc/apache2"; echo "ServerName $GV_SERVER_HOST"; echo "Listen $GV_SERVER_HOST:$GV_WEBDAV_PORT"
  echo "PidFile $GV_SERVER_ROOT/apache/httpd.pid"; echo "ErrorLog $LOG/webdav-error.log"; echo "User www-data"; echo "Group www-data"
  for m in mpm_event authz_core authn_core authn_file authz_user auth_basic dav dav_fs mime; do echo "LoadModule ${m}_module $M/mod_$m.so"; done
  echo "TypesConfig /etc/mime.types"; echo "DavLockDB $GV_SERVER_ROOT/apache/davlock"; echo "DocumentRoot $GV_WEBDAV_DIR"
  echo "<Directory $GV_WEBDAV_DIR>"; echo "Dav On"; echo "AuthType Basic"; echo "AuthName webdav"
  echo "AuthUserFile $GV_SERVER_ROOT/webdav.htpasswd"; echo "Require valid-user"; echo "</Directory>"; } >"$GV_SERVER_ROOT/webdav.conf"
start webdav "$GV_WEBDAV_PORT" /usr/sbin/apache2 -f "$GV_SERVER_ROOT/webdav.conf" -DFOREGROUND
touch "$LOG/proxy-access.log" && chmod 666 "$LOG/proxy-access.log"
printf 'User nobody\nGroup nogroup\nPort %s\nListen %s\nTimeout 60\nLogFile "%s"\nLogLevel Info\nMaxClients 20\nAllow 127.0.0.1\n' \
    "$GV_PROXY_PORT" "$GV_SERVER_HOST" "$LOG/proxy-access.log" >"$GV_SERVER_ROOT/tinyproxy.conf"
start proxy "$GV_PROXY_PORT" /usr/bin/tinyproxy -d -c "$GV_SERVER_ROOT/tinyproxy.conf"
# .NET/Mono never send loopback addresses (127.x, localhost) through a proxy: tests reach 127.0.0.1 through it as gv-loopback.
grep -q ' gv-loopback$' /etc/hosts || echo '127.0.0.1 gv-loopback' >>/etc/hosts
if ! answers "$GV_MYSQL_PORT"; then
    [ -d "$GV_SERVER_ROOT/mariadb/mysql" ] || mariadb-install-db --user=root --datadir="$GV_SERVER_ROOT/mariadb" \
        --auth-root-authentication-method=normal >"$LOG/mariadb-install.log" 2>&1
    start mariadb "$GV_MYSQL_PORT" /usr/sbin/mariadbd --user=root --datadir="$GV_SERVER_ROOT/mariadb" --port="$GV_MYSQL_PORT" \
        --bind-address="$GV_SERVER_HOST" --socket="$GV_SERVER_ROOT/mariadb.sock" --pid-file="$GV_SERVER_ROOT/mariadb.pid" --skip-name-resolve
    for _ in $(seq 1 150); do answers "$GV_MYSQL_PORT" && break; sleep 0.2; done
fi
mariadb --socket="$GV_SERVER_ROOT/mariadb.sock" -uroot -e "CREATE DATABASE IF NOT EXISTS $GV_MYSQL_DB; \
    CREATE USER IF NOT EXISTS '$GV_MYSQL_USER'@'%' IDENTIFIED BY '$GV_MYSQL_PASSWORD'; GRANT ALL ON $GV_MYSQL_DB.* TO '$GV_MYSQL_USER'@'%';" \
    >>"$LOG/mariadb.log" 2>&1

# --- wait until every port answers ---
rc=0
for entry in ftp:$GV_FTP_PORT smtp:$GV_SMTP_PORT pop3:$GV_POP3_PORT http:$GV_HTTP_PORT sftp:$GV_SFTP_PORT webdav:$GV_WEBDAV_PORT proxy:$GV_PROXY_PORT mariadb:$GV_MYSQL_PORT; do
    name=${entry%%:*} port=${entry##*:}
    for _ in $(seq 1 100); do answers "$port" && break; sleep 0.2; done
    if answers "$port"; then
        echo "servers.sh: $name on $GV_SERVER_HOST:$port"
    else
        echo "servers.sh: $name did not come up on port $port (see $LOG/$name.log)" >&2
        rc=1
    fi
done
exit $rc
