#!/bin/bash
# Makes Debian's slapd (installed) the directory that stands for the Windows domain EXAMPLE:
# base dc=example,dc=local, admin cn=admin,dc=example,dc=local with password secret (as the
# DirectoryPath settings name them), and entries for the user running this script and for this
# computer. Run as root.
export DEBIAN_FRONTEND=noninteractive
printf '%s\n' "slapd slapd/domain string example.local" "slapd shared/organization string Example" \
  "slapd slapd/password1 password secret" "slapd slapd/password2 password secret" \
  "slapd slapd/no_configuration boolean false" "slapd slapd/purge_database boolean true" \
  "slapd slapd/move_old_database boolean true" | debconf-set-selections || exit 1
service slapd stop > /dev/null 2>&1
dpkg-reconfigure slapd > /dev/null 2>&1 || exit 1
service slapd start > /dev/null || exit 1
user=$(id -un)
ldapadd -x -H ldap://127.0.0.1 -D cn=admin,dc=example,dc=local -w secret > /dev/null <<LDIF || exit 1
dn: cn=$user,dc=example,dc=local
objectClass: inetOrgPerson
cn: $user
sn: $user

dn: cn=$(hostname),dc=example,dc=local
objectClass: device
cn: $(hostname)
LDIF
