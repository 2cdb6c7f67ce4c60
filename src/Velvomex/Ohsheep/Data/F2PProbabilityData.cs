/*
 * Pairs an F2P reward type with a float probability on a component.
 */
using Velvomex.Ohsheep.Utils;
using UnityEngine;

namespace Velvomex.Ohsheep.Data
{
    public class F2PProbabilityData : MonoBehaviour
    {
        public F2PRewardType f2pRewardType;
        public float probability;
    }
}
