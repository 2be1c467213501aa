/*
 * Empty component that Example adds to MenuGroup beside MenuScriptCS.
 */
using UnityEngine;

public class ControllerScriptCS : MonoBehaviour
{
}
