/*
 * Declares a Unity component class that has no fields or methods.
 */
using UnityEngine;

public class ItemController : MonoBehaviour
{

}
