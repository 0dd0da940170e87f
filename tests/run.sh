# A ride in the example: after each step, its last line shows the pattern.
dotnet build -v q >/dev/null || exit
pass=0 fail=0
check()
{
    played+="$1\n"
    [[ $(printf "$played" | dotnet run --no-build | tail -n 1) == *$2* ]] && ((++pass)) || { echo "failed at: $1"; ((++fail)); }
}
check 'OnMouseEnter play\nOnMouseEnter quit\nOnMouseExit quit' 'green menu | quit (0 0 0) white'
check 'OnMouseUp play' 'on lookat*off*inactive*locked'
check down 'bike (0 0 0) velocity (0 0 0)'
check 'OnCollisionStay feet' 'testa (0 0 0) velocity (0 0 0)'
check 'OnTriggerEnter zone' "'zone'"
check 'OnTriggerExit zone' "''"
check 'left\nright\nright\nup\nup' 'motor 1 *velocity (0 -3 3) | sterzante (3 0 0) velocity (3 0 0)'
check down 'velocity (0 -3 2)'
check '' 'faces (0 -7 6)'
check "$(yes up | head -n 25)" 'motor 22 '
check 'OnTriggerEnter finish' 'finale | camera1*off*on | scritta (0 0 0) |'
check 'OnCollisionStay feet' 'testa (0 0 0) velocity (0 3 0)'
check space 'bike (0 0 0) velocity (0 0 0)'
check escape 'play (0 0 0) white menu*free'
check 'OnMouseUp quit\nOnMouseEnter quit' 'quit (0 0 0) white'
echo "$pass passed, $fail failed"
((fail == 0))
