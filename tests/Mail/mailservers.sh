#!/usr/bin/env bash
# Local mail servers for the mail tests (Debian's own: postfix for SMTP, dovecot-pop3d for POP3), run from a
# scratch folder with their own configuration, on 127.0.0.1 only, as root (what the CI runs as).
#   mailservers.sh start <dir> <smtp-port> <pop3-port> <domain> <user:password>...
#   mailservers.sh stop <dir>
# Mail that postfix accepts for <domain> is delivered to <dir>/mail/<domain>/<user>/ (Maildir), which dovecot
# serves over POP3 to <user>@<domain> with its password.
set -eu
cmd=$1; dir=$2
if [ "$cmd" = stop ]; then
  postfix -c "$dir/postfix" stop >/dev/null 2>&1 || true
  [ -f "$dir/dovecot/run/master.pid" ] && kill "$(cat "$dir/dovecot/run/master.pid")" 2>/dev/null || true
  exit 0
fi
smtp=$3; pop3=$4; domain=$5; shift 5
mkdir -p "$dir/postfix" "$dir/dovecot/run" "$dir/mail" "$dir/pfdata" "$dir/pfqueue"
chown nobody:nogroup "$dir/mail"; chmod 755 "$dir"
: > "$dir/vmailbox"; : > "$dir/users"
for u in "$@"; do
  name=${u%%:*}; pass=${u#*:}
  echo "$name@$domain $domain/$name/" >> "$dir/vmailbox"
  echo "$name@$domain:{PLAIN}$pass" >> "$dir/users"
done
cat > "$dir/postfix/main.cf" <<CF
compatibility_level = 3.6
queue_directory = $dir/pfqueue
data_directory = $dir/pfdata
myhostname = localhost
mydestination =
inet_interfaces = 127.0.0.1
inet_protocols = ipv4
mynetworks = 127.0.0.0/8
smtpd_relay_restrictions = permit_mynetworks, reject
virtual_mailbox_domains = $domain
virtual_mailbox_base = $dir/mail
virtual_mailbox_maps = texthash:$dir/vmailbox
virtual_uid_maps = static:65534
virtual_gid_maps = static:65534
virtual_minimum_uid = 100
maillog_file = $dir/postfix.log
maillog_file_prefixes = $dir
smtputf8_enable = no
CF
sed "s/^smtp \{1,\}inet .*/127.0.0.1:$smtp inet n - n - - smtpd/" /etc/postfix/master.cf > "$dir/postfix/master.cf"
postfix -c "$dir/postfix" set-permissions >/dev/null 2>&1 || true
postfix -c "$dir/postfix" start </dev/null >/dev/null 2>&1
cat > "$dir/dovecot/dovecot.conf" <<CF
protocols = pop3
listen = 127.0.0.1
base_dir = $dir/dovecot/run
state_dir = $dir/dovecot/run
log_path = $dir/dovecot.log
ssl = no
disable_plaintext_auth = no
auth_mechanisms = plain
first_valid_uid = 100
mail_location = maildir:$dir/mail/%d/%n
pop3_uidl_format = %08Xu%08Xv
passdb {
  driver = passwd-file
  args = $dir/users
}
userdb {
  driver = static
  args = uid=65534 gid=65534 home=$dir/mail/%d/%n
}
service pop3-login {
  inet_listener pop3 {
    address = 127.0.0.1
    port = $pop3
  }
}
service anvil {
  chroot =
}
service pop3-login {
  chroot =
}
CF
dovecot -c "$dir/dovecot/dovecot.conf" </dev/null >/dev/null 2>&1
