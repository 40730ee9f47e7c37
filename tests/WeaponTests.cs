/*
 * Builds the player's hammer, with a hand holding Magnum and Remington prefabs that each have a
 * fire dummy child, plus a WeaponManage object. It then checks what Start stores in e_wname and
 * what V does for the equipped weapon. WeaponManager's Start fills Scripts.hammer in the first
 * frame, before any Update runs.
 */
using System;
using UnityEngine;
using Xunit;

public class WeaponTests : SceneTest
{
    readonly GameObject hammer, hand;

    public WeaponTests()
    {
        hammer = new GameObject("Hammer");
        hammer.AddComponent<WeaponManager>();
        hand = Child(hammer, "Hammer R Hand");
        foreach (var weapon in new[] { "Magnum", "Remington" })
        {
            var prefab = Child(hand, weapon + "_Prefab");
            prefab.AddComponent<MeshRenderer>();
            Child(prefab, weapon + "Fire1_Dummy");
        }
        new GameObject("manage").AddComponent<WeaponManage>();
    }

    /// <summary>
    /// Transform.Find looks only at the hand's direct children.
    /// </summary>
    Transform Prefab(string weapon) => hand.transform.Find(weapon + "_Prefab");

    [Theory]
    [InlineData(null, "pistol-1")]
    [InlineData("shotgun-2", "shotgun-2")]
    public void StartSeedsThePistolOnlyWhenNoWeaponIsStored(string stored, string expected)
    {
        if (stored != null) PlayerPrefs.SetString("e_wname", stored);
        PlayerLoop.RunFrame(0.5f);
        Assert.Equal(expected, PlayerPrefs.GetString("e_wname"));
    }

    [Theory]
    [InlineData("shotgun-4", typeof(Remington), "Remington", "Magnum")]
    [InlineData("pistol-1", typeof(DesertEagle), "Magnum", "Remington")]
    public void VGivesOneWeaponForTheEquippedNameAndHidesItsPrefab(string equipped, Type weapon, string hidden, string kept)
    {
        PlayerPrefs.SetString("e_wname", equipped);
        PlayerLoop.RunFrame(0.5f, KeyCode.V);
        // Pressing V twice still leaves one weapon, because AddWeapon adds none when that type is
        // already there.
        PlayerLoop.RunFrame(0.5f, KeyCode.V);
        Assert.IsType(weapon, Assert.Single(hammer.GetComponents<Weapon>()));
        Assert.False(Prefab(hidden).GetComponent<MeshRenderer>().enabled);
        Assert.True(Prefab(kept).GetComponent<MeshRenderer>().enabled);
        // The hidden prefab's fire dummy is moved to a fixed local position and rotation.
        var fire = Prefab(hidden).Find(hidden + "Fire1_Dummy");
        Assert.Equal(new Vector3(-0.1230298f, 0.6258718f, -0.1099322f), fire.localPosition);
        Assert.Equal(Quaternion.Euler(291.5537f, 137.2201f, 26.64097f), fire.localRotation);
    }

    [Theory]
    [InlineData("rifle-1", KeyCode.V)]
    [InlineData("pistol-1", KeyCode.J)]
    public void NoWeaponForARifleOrWithoutV(string equipped, KeyCode key)
    {
        PlayerPrefs.SetString("e_wname", equipped);
        // Only V together with a pistol or shotgun name gives a weapon; otherwise both renderers
        // stay on.
        PlayerLoop.RunFrame(0.5f, key);
        Assert.Empty(hammer.GetComponents<Weapon>());
        Assert.True(Prefab("Magnum").GetComponent<MeshRenderer>().enabled);
        Assert.True(Prefab("Remington").GetComponent<MeshRenderer>().enabled);
    }
}
