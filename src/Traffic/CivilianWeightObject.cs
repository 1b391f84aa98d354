using UnityEngine;

namespace MiamiGame.Traffic
{
    /// <summary>
    /// Данны класс хранит в себе данные по моделям для случайного спавна
    /// </summary>
    public class CivilianWeightObject : MonoBehaviour
    {
        // Variables
        public bool IsDebug;
        /// <summary>
        /// Holds the model data used when picking a civilian at random.
        /// </summary>
        public PrefabDistribution Distribution;


        // Methods
        void OnDrawGizmos()
        {
            
        }
    }
}
