bin = site/bin
fcgi = fastcgi-mono-server4 /applications=/:site /socket=tcp:127.0.0.1:9000

all: $(bin)/App_global.asax.dll

$(bin)/BRADETO.Titan.Interop.dll: stubs/*.cs
	mcs -t:library -out:$@ $^

$(bin)/App_global.asax.dll: src/*.cs $(bin)/BRADETO.Titan.Interop.dll
	mcs -t:library -out:$@ -r:System.Web.dll -r:$(bin)/BRADETO.Titan.Interop.dll src/*.cs

test: all
	fcgi="$(fcgi)" sh tests/run.sh

run: all
	nginx -p . -c nginx.conf & $(fcgi)
