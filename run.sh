#!/usr/bin/env bash
# Builds, installs and starts EZconnection, with the stand-ins for its SQL Server and mail server.
#   ./run.sh start      start EZconnection (its Login window) on $DISPLAY
#   ./run.sh launcher   start the launcher, which starts EZconnection and closes
#   ./run.sh test       build, install and run all the tests
# The program keeps its Windows paths: it is installed in /Program Files/EZconnection, where a link
# named C: points at /, and runs from there with MONO_IOMAP=all.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
install="/Program Files/EZconnection"
data="${EZCONNECTION_DATA:-$HOME/.ezconnection}"
export MONO_IOMAP=all

build() {
  for project in src launcher stubs/SqlServer stubs/SmtpServer "$@"; do
    dotnet build -nologo -v q -c Release "$here/$project"
  done
}

install_program() {
  mkdir -p "$install/Files"
  cp -r "$here/src/bin/Release/." "$install/"
  cp "$here/launcher/bin/Release/EZconnection.exe" "$install/Files/EZconnection.exe"
  ln -sfn / "$install/C:"
  # Form1_Load reads the desktop folder from the registry (Mono keeps it in this file).
  local folders="$HOME/.mono/registry/CurrentUser/software/microsoft/windows/currentversion/explorer/shell folders"
  if ! grep -qs 'name="Desktop"' "$folders/values.xml"; then
    mkdir -p "$folders" "$HOME/Desktop"
    printf '<values>\n<value name="Desktop" type="string">%s</value>\n</values>\n' "$HOME/Desktop" > "$folders/values.xml"
  fi
  # The desktop copy of the launcher starts the program from there, so C: must lead to / there too.
  local desktop
  desktop=$(sed -n 's:.*name="Desktop" type="string">\(.*\)</value>.*:\1:p' "$folders/values.xml")
  ln -sfn / "$desktop/C:"
}

listening() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }

# make_certificate DIR: a certificate for "localhost" that Mono trusts, for the SMTP stand-in. Its
# own organization name keeps it apart from the other ones in Mono's trust store.
make_certificate() {
  if [ ! -f "$1/cert.pfx" ]; then
    openssl req -x509 -newkey rsa:2048 -nodes -keyout "$1/key.pem" -out "$1/cert.pem" -days 3650 \
      -subj "/O=EZconnection $(date +%s%N)/CN=localhost" -addext subjectAltName=DNS:localhost 2>/dev/null
    openssl pkcs12 -export -in "$1/cert.pem" -inkey "$1/key.pem" -out "$1/cert.pfx" -passout pass:ezconnection \
      -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1
  fi
  cert-sync --user "$1/cert.pem" > /dev/null
}

start_standins() {
  mkdir -p "$data"
  if ! listening 14330; then
    nohup mono "$here/stubs/SqlServer/bin/Release/SqlServer.exe" 14330 "$data/EZconnection.db" "$install/Schema.sql" > "$data/sqlserver.log" 2>&1 &
  fi
  make_certificate "$data"
  if ! listening 2525; then
    nohup mono "$here/stubs/SmtpServer/bin/Release/SmtpServer.exe" 2525 "$data/cert.pfx" ezconnection "$data/mail" > "$data/smtpserver.log" 2>&1 &
  fi
  for _ in $(seq 50); do listening 14330 && listening 2525 && return; sleep 0.2; done
  echo "the stand-ins did not start: see $data/*.log" >&2; exit 1
}

command="${1:-start}"
case "$command" in
  start|launcher)
    build
    install_program
    start_standins
    cd "$install"
    if [ "$command" = launcher ]; then exec mono Files/EZconnection.exe; fi
    exec mono EZconnection.exe ;;
  test)
    build tests/EZconnection.Tests
    install_program
    make_certificate "$here/tests/EZconnection.Tests/bin/Release"
    exec mono "$(ls -d "$HOME"/.nuget/packages/xunit.runner.console/*/tools/net48 | tail -1)/xunit.console.exe" \
      "$here/tests/EZconnection.Tests/bin/Release/EZconnection.Tests.dll" -noshadow ;;
  *) echo "usage: $0 start|launcher|test" >&2; exit 2 ;;
esac
