/*
 * Declares an empty MonoBehaviour subclass; all its behaviour comes from the base class.
 */
using UnityEngine;

public class CoroutineRunner : MonoBehaviour {

}
