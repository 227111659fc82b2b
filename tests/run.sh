# Starts the site on loopback and tries its three jobs through the host
pass=0 fail=0 log=$(mktemp) b=site/Branding
ok() { if eval "$2" ; then pass=$((pass+1)) ; else fail=$((fail+1)) ; echo "FAIL: $1" ; fi ; }
mkdir -p $b/Default && touch $b/Default/stale.png
echo '<%@ Page Language="C#" %><% Session["BRADETOCookie"] = Request["c"] ; Session.Abandon() ; %>' > site/end.aspx
$fcgi >> $log 2>&1 & mono=$!
nginx -p . -c nginx.conf >> $log 2>&1 & web=$!
for i in $(seq 60) ; do [ $(curl -s -o /dev/null -w %{http_code} 127.0.0.1:8080/missing.aspx) = 404 ] && break ; sleep 1 ; done
curl -s '127.0.0.1:8080/end.aspx?c=' '127.0.0.1:8080/end.aspx?c=abc' > /dev/null ; sleep 1
kill $mono $web ; rm site/end.aspx
ok Application_Error "grep -q 'APPLICATION ERROR: System.Web.HttpException' $log"
ok Application_Start "cmp site/App_Data/Branding/Custom/logo.png $b/Custom/logo.png && cmp site/App_Data/Branding/Default/logo.png $b/Default/logo.png && [ ! -e $b/Default/stale.png ]"
ok 'Session_End abc' "grep -q 'Titan logoff: abc' $log"
ok 'Session_End empty' "! grep -q 'Titan logoff: \$' $log"
echo "$pass passed, $fail failed"
[ $fail = 0 ]
