/*
 * Tests ViewPoolManager against the stub engine: matching prefabs to pools before and after Awake,
 * and the Instance property while the manager is in the scene and after Destroy.
 */
using UnityEngine;
using Xunit;

namespace Gravity.DataBinding
{
    public class ViewPoolManagerTests
    {
        [Fact]
        public void GetPoolGivesEachPrefabItsOwnPool()
        {
            GameObject cell = new GameObject(), row = new GameObject();
            var manager = new ViewPoolManager { pools = new[] { new ViewPool { itemPrefab = cell }, new ViewPool { itemPrefab = row } } };
            Assert.Same(manager.pools[0], manager.GetPool(cell));
            manager.SendMessage("Awake");
            Assert.Same(manager.pools[1], manager.GetPool(row));
            Assert.Null(manager.GetPool(new GameObject()));
            // Takes the manager out of the static scene list that this stub shares with the other
            // test.
            Object.Destroy(manager);
        }

        [Fact]
        public void InstanceFindsTheSceneManagerUntilDestroyed()
        {
            var manager = new ViewPoolManager();
            Assert.Same(manager, ViewPoolManager.Instance);
            Object.Destroy(manager);
            Assert.False(ViewPoolManager.Instance);
        }
    }
}
