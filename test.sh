#!/usr/bin/env bash
# Builds Colegio Bramevio, serves a copy of the site with a fresh database on ports of its own,
# runs the HTTP tests against it through nginx, stops the servers and prints "N passed, N failed".
cd "$(dirname "$0")"
dotnet build -nologo -v q src/Colegio_Bramevio/Colegio_Bramevio.csproj || exit 1
export PORT=18080 FASTCGI_PORT=19000 SITE=$(mktemp -d)
cp -r src/Colegio_Bramevio/. "$SITE"
rm -f "$SITE"/App_Data/*.sqlite
./start.sh > "$SITE/server.log" 2>&1 &
server=$!
trap 'kill $server' EXIT
B=http://127.0.0.1:$PORT J=$SITE/cookies P=$SITE/page passed=0 failed=0
for i in $(seq 120); do curl -sf -o /dev/null $B/ && break; sleep 1; done

# get URL / post URL [curl -d ...]: the answer's status in $status, its page with the space between tags removed in $P.
get() { status=$(curl -s -L -b $J -c $J -o $P.raw -w '%{http_code}' "$@"); tr -d '\n' < $P.raw | sed 's/> *</></g' > $P; }
post() {
    local url=$B$1 token; shift
    token=$(curl -s -b $J -c $J "$url" | grep -o '__RequestVerificationToken" type="hidden" value="[^"]*' | sed 's/.*"//')
    get --data-urlencode "__RequestVerificationToken=$token" "$@" "$url"
}
# check NAME STATUS [TEXT...]: the last answer had STATUS and holds each TEXT, and none of those written !TEXT.
check() {
    local name=$1 want=$2 ok=1 text; shift 2
    [ "$status" = "$want" ] || ok=
    for text; do
        case $text in
            !*) ! grep -qF -- "${text#!}" $P || ok= ;;
            *) grep -qF -- "$text" $P || ok= ;;
        esac
    done
    if [ "$ok" ]; then passed=$((passed + 1)); echo "ok - $name"; else failed=$((failed + 1)); echo "FAIL - $name (status $status)"; fi
}
sql() { sqlite3 "$SITE/App_Data/COLEGIO.sqlite" "$1"; }

get $B/
check "home page with the layout's links" 200 "<h1>Colegio Bramevio</h1>" 'href="/ALUMNOS/AlumnosPromedioRojo"' 'href="/EVALUACIONES"'
get $B/Home/About
check "about page" 200 "Your application description page."
get $B/Home/Contact
check "contact page" 200 "Your contact page."
get $B/Nope
check "unknown controller" 404

post /ALUMNOS/Create -d NOMBRE=Ana
post /ALUMNOS/Create -d NOMBRE=Luis
check "students created and listed" 200 "<td>Ana</td>" "<td>Luis</td>"
post /ALUMNOS/Edit/1 -d ID_ALUMNO=1 -d NOMBRE=Ana+Rojas
get $B/ALUMNOS/Details/1
check "student edited" 200 "Nombre: Ana Rojas"
post /ALUMNOS/Delete/2
check "student deleted" 200 "!Luis" "<td>Ana Rojas</td>"
get $B/ALUMNOS/Details
check "student details without id" 400
get $B/ALUMNOS/Details/99
check "student details of an unknown id" 404
post /ALUMNOS/Create -d NOMBRE=
check "student without a name shows the error page" 500 "An error occurred while processing your request."

post /CURSOS/Create -d DESCRIPCION=Musica -d ID_COLEGIO=1
check "course created and listed with its school" 200 "<td>Musica</td><td>Colegio Bramevio</td>"
post /CURSOS/Edit/3 -d ID_CURSO=3 -d DESCRIPCION=Arte -d ID_COLEGIO=1
get $B/CURSOS/Details/3
check "course edited" 200 "Descripcion: Arte" "Colegio: Colegio Bramevio"
post /CURSOS/Delete/3
check "course deleted" 200 "!Arte" "<td>Lenguaje</td>"
post /CURSOS/Create -d DESCRIPCION=Teatro -d ID_COLEGIO=abc
check "course with a school id that is not a number" 200 "is not valid for ID_COLEGIO" '<option value="1">Colegio Bramevio</option>'
get $B/CURSOS
check "course with a bad school id is not saved" 200 "!Teatro"

post /EVALUACIONES/Create -d ID_ALUMNO=1 -d ID_PRUEBA=3 -d NOTA=5.5
check "grade entered and listed" 200 "<td>Ana Rojas</td><td>Historia: prueba 1</td><td>5.5</td>"
post /EVALUACIONES/Edit/1 -d ID_EVALUACION=1 -d ID_ALUMNO=1 -d ID_PRUEBA=3 -d NOTA=6.5
get $B/EVALUACIONES/Details/1
check "grade changed" 200 "Alumno: Ana Rojas" "Prueba: Historia: prueba 1" "Nota: 6.5"
post /EVALUACIONES/Delete/1
check "grade deleted" 200 "!Ana Rojas" "<h2>Evaluaciones</h2>"
post /EVALUACIONES/Create -d ID_ALUMNO=1 -d ID_PRUEBA=3 -d NOTA=abc
check "grade that is not a number" 200 "is not valid for NOTA" ">Ana Rojas</option>" ">Historia: prueba 1</option>"
get $B/EVALUACIONES
check "grade that is not a number is not saved" 200 "!<td>Ana Rojas</td>"

# Beto: Lenguaje (tests 1 and 2) 3.0 and 3.6, Historia (test 3) 2.4; Carla: Lenguaje 6.0 and 2.0, Historia 4.0.
sql "INSERT INTO ALUMNOS VALUES (10, 'Beto'), (11, 'Carla');
     INSERT INTO EVALUACIONES (ID_PRUEBA, ID_ALUMNO, NOTA) VALUES (1, 10, 3.0), (2, 10, 3.6), (3, 10, 2.4), (1, 11, 6.0), (2, 11, 2.0), (3, 11, 4.0);"
get $B/ALUMNOS/AlumnosPromedio
check "averages report" 200 "<td>Beto</td><td>3</td></tr><tr><td>Carla</td><td>4</td>"
get $B/ALUMNOS/AlumnosPromedioRojo
check "red-averages report counts courses, not tests" 200 "!Carla" "<td>Beto</td><td>2</td>"

echo "$passed passed, $failed failed"
[ "$failed" = 0 ]
