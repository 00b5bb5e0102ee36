#!/bin/bash
# Stands in for the domain controller: starts Debian's slapd on 127.0.0.1:389 with a fresh copy of
# the sample directory, for AccessAD's LDAP://RootDSE and LDAP://DC=example,DC=com.
# "start.sh stop" stops it by its pid.
set -e
cd "$(dirname "$0")"
run=/tmp/exchangemailboxcleaner-ad
if [ -f $run/slapd.pid ]; then
    kill "$(cat $run/slapd.pid)" 2>/dev/null || true
    while [ -f $run/slapd.pid ] && kill -0 "$(cat $run/slapd.pid)" 2>/dev/null; do sleep 0.2; done
fi
[ "$1" = stop ] && exit 0

# Mono takes a serverless path's first part as the host: point both names at this machine.
grep -q '^127.0.0.1 RootDSE DC=example,DC=com$' /etc/hosts || echo '127.0.0.1 RootDSE DC=example,DC=com' >> /etc/hosts

rm -rf $run
mkdir -p $run/db
slapadd -q -f slapd.conf -l directory.ldif
slapd -f slapd.conf -h ldap://127.0.0.1:389/
for i in $(seq 50); do
    ldapsearch -x -H ldap://127.0.0.1 -s base -b "" defaultNamingContext 2>/dev/null | grep -q "DC=example,DC=com" && exit 0
    sleep 0.2
done
echo "slapd did not answer on 127.0.0.1:389" >&2
exit 1
