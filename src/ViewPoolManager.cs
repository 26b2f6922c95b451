/*
 * Maps prefab GameObjects to the ViewPool set up for each in the inspector array and gives
 * scene-wide access through a lazily found instance.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Gravity.DataBinding
{
    public class ViewPoolManager : MonoBehaviour
    {
        public ViewPool[] pools;

        private Dictionary<GameObject, ViewPool> poolDictionary;

        static ViewPoolManager instance;

        public static ViewPoolManager Instance
        {
            get
            {
                if (!instance)
                {
                    // The scene is searched only when nothing is cached, such as after OnDisable
                    // cleared it; if the search fails, null is returned after logging.
                    instance = FindObjectOfType(typeof(ViewPoolManager)) as ViewPoolManager;

                    if (!instance)
                    {
                        Debug.Log("Can not find ViewPoolManager instance");
                    }          
                }

                return instance;
            }

        }

        void OnDisable()
        {
            instance = null;
        }

        void Awake()
        {
            instance = this;
            poolDictionary = new Dictionary<GameObject, ViewPool>();
            foreach(var pool in pools)
            {
                // Entries are keyed by each pool's itemPrefab, so two pools sharing a prefab make
                // Add throw.
                poolDictionary.Add(pool.itemPrefab, pool);
            }
        }

        public ViewPool GetPool(GameObject prefab)
        {
            if (poolDictionary == null)
            {
                // Builds the map for calls that arrive before Awake; this also claims the
                // instance.
                Awake();
            }

            ViewPool pool;
            if (!poolDictionary.TryGetValue(prefab, out pool))
            {
                Debug.LogWarningFormat("Unregistered prefab {0}", prefab.name);
                return null;
            }

           return pool;
        }
    }
}
