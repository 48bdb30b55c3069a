// Plain stand-ins for the character scripts of Unity's Standard Assets that JavaPauser switches on and off.
using UnityEngine;

public class FPSInputController : MonoBehaviour
{
}

public class MouseLook : MonoBehaviour
{
}

public class CharacterMotor : MonoBehaviour
{
}
