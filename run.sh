#!/bin/bash
# Starts the program: builds it if needed, starts the database (db/start.sh, 127.0.0.1:3316) and runs
# Zendator/bin/Debug/Zendator.exe under Mono (under xvfb-run when there is no display).
# Log in as admin / admin.
set -e
ROOT="$(cd "$(dirname "$0")" && pwd)"
cd "$ROOT"
EXE="$ROOT/Zendator/bin/Debug/Zendator.exe"

# Build when the program is missing or a source/project file is newer than it.
if [ ! -f "$EXE" ] || [ -n "$(find Zendator Zendator.LMS Zendator.LMS.Caller MELNEMEX.Security.ServiceCaller \
      MELNEMEX.Framework MELNEMEX.Security stubs Directory.Build.props \
      \( -name '*.cs' -o -name '*.csproj' -o -name '*.config' -o -name '*.props' -o -name '*.resx' \) \
      -not -path '*/bin/*' -not -path '*/obj/*' -newer "$EXE" -print -quit)" ]; then
  echo "run: building Zendator/Zendator.csproj"
  dotnet build Zendator/Zendator.csproj
fi

bash db/start.sh

# the online payment gateway stand-in (stubs/EPayGateway; appSettings EPayURL points here): start it unless it is up
if ! (exec 3<>/dev/tcp/127.0.0.1/17000) 2>/dev/null; then
  nohup mono "$(dirname "$EXE")/EPayGateway.exe" http://127.0.0.1:17000/ > /tmp/epaygateway.log 2>&1 &
fi
# the police registration service stand-in (stubs/PoliceService; the svrPoliceInterface client endpoint points here)
if ! (exec 3<>/dev/tcp/127.0.0.1/17100) 2>/dev/null; then
  nohup mono "$(dirname "$EXE")/PoliceService.exe" http://127.0.0.1:17100/ > /tmp/policeservice.log 2>&1 &
fi
# the SMS / WeChat notice service stand-in (stubs/NoticeService; appSettings SmsURL and WeChatURL point here)
if ! (exec 3<>/dev/tcp/127.0.0.1/17200) 2>/dev/null; then
  nohup mono "$(dirname "$EXE")/NoticeService.exe" http://127.0.0.1:17200/ > /tmp/noticeservice.log 2>&1 &
fi

export MONO_IOMAP=all
cd "$(dirname "$EXE")"
if [ -z "$DISPLAY" ]; then
  exec xvfb-run -a mono Zendator.exe "$@"
else
  exec mono Zendator.exe "$@"
fi
