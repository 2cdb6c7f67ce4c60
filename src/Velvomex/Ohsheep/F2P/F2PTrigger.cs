/*
 * An empty MonoBehaviour, adding no fields or behavior of its own.
 */
using UnityEngine;

namespace Velvomex.Ohsheep.F2P
{
    public class F2PTrigger : MonoBehaviour
    {
    }
}
