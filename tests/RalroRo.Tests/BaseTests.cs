/*
 * Tests four pieces of game code, most driven through the Scene base so engine state is reset and
 * log messages are captured. The pieces are a component that runs an array test on a key press,
 * the ID4 hierarchical identifier, attribute-driven field filling by HierarchyResolver, and a pool
 * that clones a prefab under its parent row.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace RalroRo.Tests
{
    public class ArrayTestTests : Scene
    {
        [Fact]
        public void KeyTRunsTheTestAndLogsTheOddValuesThenTheCopy()
        {
            new GameObject("ArrayTest").AddComponent<ArrayTest>().ArrayLength = 6;
            Frames(1);
            Assert.Empty(Logs);

            // With ArrayLength 6, the press is expected to log three lines in this order: the odd
            // values 1, 3 and 5, then the copied sequence 0 to 5, then False.
            Engine.PressKey(KeyCode.T);
            Frames(1);

            Assert.Equal(new[] { "1, 3, 5", "0, 1, 2, 3, 4, 5", "False" }, Logs);
        }
    }

    public class ID4Tests
    {
        [Fact]
        public void ChildrenKnowTheirAncestors()
        {
            // ID4 converts from an int, and indexing makes a child. Converting child 5 of root 3
            // back gives 0x35, which is the parent's 3 followed by the index 5 as hex digits.
            ID4 root = 3;
            var child = root[5];
            var grandChild = child[2];

            Assert.Equal(0x35, (int)child);
            Assert.Equal(child, grandChild.super);
            // isa and same both hold for a descendant tested against an ancestor, and isa fails in
            // the reverse direction. ID4.none is never the same as anything, not even itself.
            Assert.True(grandChild.isa(root));
            Assert.True(grandChild.same(child));
            Assert.True(child.same(child));
            Assert.False(root.isa(child));
            Assert.False(root.hasSuper);
            Assert.True(child.hasSuper);
            Assert.False(ID4.none.same(ID4.none));
        }
    }

    public class HierarchyResolverTests : Scene
    {
        class Target
        {
            [HierarchyResolve(SearchType = HierarchySerachTypeEnum.GetComponent)]
            public Transform Self;

            [HierarchyResolve(SearchType = HierarchySerachTypeEnum.GetComponentsInChildren)]
            public GameObject Button;

            /// <summary>
            /// Without PatternMatchType only BigIcon is expected, the one name holding both Icon
            /// and Big; AnyContains on the next field also takes SmallIcon and Big.
            /// </summary>
            [HierarchyResolve(SearchType = HierarchySerachTypeEnum.GetComponentsInChildren, FilterType = HierarchyFilterTypeEnum.Pattern, Patterns = new[] { "Icon", "Big" })]
            public List<Image> AllOf;

            [HierarchyResolve(SearchType = HierarchySerachTypeEnum.GetComponentsInChildren, FilterType = HierarchyFilterTypeEnum.Pattern, Patterns = new[] { "Icon", "Big" }, PatternMatchType = HierarchyPatternMachTypeEnum.AnyContains)]
            public Image[] AnyOf;

            [HierarchyResolve(SearchType = HierarchySerachTypeEnum.GetComponentsInParent, FilterType = HierarchyFilterTypeEnum.None)]
            public Transform[] Parents;

            [HierarchyResolve(SearchType = HierarchySerachTypeEnum.GetComponentsInChildren, FilterType = HierarchyFilterTypeEnum.None)]
            public List<Graphic> Graphics;
        }

        /// <summary>
        /// SetParent with false keeps the child's local position, rotation and scale instead of its
        /// world placement.
        /// </summary>
        static GameObject Child(GameObject parent, string name)
        {
            var go = new GameObject(name);
            go.transform.SetParent(parent.transform, false);
            return go;
        }

        [Fact]
        public void SearchesAndFiltersFillTheMarkedFields()
        {
            var root = new GameObject("Root");
            var button = Child(root, "Button");
            // The Button child is inactive, yet the children search is expected to still find it
            // for the field of that name.
            button.SetActive(false);
            var bigIcon = Child(root, "BigIcon").AddComponent<Image>();
            var smallIcon = Child(root, "SmallIcon").AddComponent<Image>();
            var big = Child(root, "Big").AddComponent<Image>();

            var target = new Target();
            HierarchyResolver.Resolve(target, root);

            Assert.Same(root.transform, target.Self);
            Assert.Same(button, target.Button);
            Assert.Equal(new[] { bigIcon }, target.AllOf);
            Assert.Equal(new[] { bigIcon, smallIcon, big }, target.AnyOf);
            // Graphics has no filter and the root carries no Image, so only the three image
            // children are expected, in creation order.
            Assert.Equal(new Graphic[] { bigIcon, smallIcon, big }, target.Graphics);
            Assert.Empty(Errors);

            var leaf = new Target();
            // Resolving from the leaf, the parents search yields the leaf first and then the root.
            // At least one field finds nothing there and logs the filter error, whereas the
            // resolve on the root logged none.
            HierarchyResolver.Resolve(leaf, bigIcon.gameObject);
            Assert.Equal(new[] { bigIcon.transform, root.transform }, leaf.Parents);
            Assert.Contains("Filter returned no valid objects!", Errors);
        }
    }

    public class HorizontalPrefabGroupBaseTests : Scene
    {
        [Fact]
        public void CapacityClonesThePrefabAndHidesTheRest()
        {
            // The row's own image and the item's icon are no items.
            var row = new GameObject("Row");
            row.AddComponent<Image>();
            row.transform.position = new Vector3(100f, 50f, 0f);
            var prefab = new GameObject("Item");
            prefab.AddComponent<Image>();
            prefab.transform.SetParent(row.transform, false);
            prefab.transform.localPosition = new Vector3(10f, 0f, 0f);
            var icon = new GameObject("Icon");
            icon.AddComponent<Image>();
            icon.transform.SetParent(prefab.transform, false);
            var pool = new GameObject("Pool").AddComponent<ImagePool>();
            pool.Prefab = prefab;
            pool.Awake();
            // Awake hides only the prefab object itself; its parent row and its icon child stay
            // active.
            Assert.True(row.activeSelf);
            Assert.False(prefab.activeSelf);
            Assert.True(icon.activeSelf);

            pool.Capacity = 3;
            // Capacity 3 leaves exactly three children under the row, and each clone sits under
            // the prefab's parent at the prefab's local position.
            Assert.Equal(3, row.transform.childCount);
            Assert.All(row.GetComponentsInChildren<Image>(), image => Assert.True(image.gameObject.activeSelf));
            Assert.Same(row.transform, pool[2].transform.parent);
            Assert.Equal(prefab.transform.localPosition, pool[2].transform.localPosition);

            // Lowering Capacity hides the items past the new count but keeps them as children, so
            // the row still has three.
            pool.Capacity = 1;
            Assert.True(pool[0].gameObject.activeSelf);
            Assert.False(pool[1].gameObject.activeSelf);
            Assert.Equal(3, row.transform.childCount);
        }
    }
}
