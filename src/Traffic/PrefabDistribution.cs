/*
 * A serializable holder of a prefab array and a float weight array.
 */
using UnityEngine;

namespace MiamiGame.Traffic
{
    [System.Serializable]
    public class PrefabDistribution
    {
        // Variables
        public GameObject[] Prefabs;
        public float[] Weights;
    }
}
