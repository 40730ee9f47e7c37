using UnityEngine;
using Xunit;

public class WeaponTests : SceneTest
{
    readonly GameObject hammer, magnum, magnumFire, remington, remingtonFire;
    static readonly Vector3 firePosition = new Vector3(-0.1230298f, 0.6258718f, -0.1099322f);
    static readonly Quaternion fireRotation = Quaternion.Euler(291.5537f, 137.2201f, 26.64097f);

    public WeaponTests()
    {
        hammer = new GameObject("Hammer");
        hammer.AddComponent<WeaponManager>();
        var hand = Child(hammer, "Hammer R Hand");
        magnum = Child(hand, "Magnum_Prefab");
        magnum.AddComponent<MeshRenderer>();
        magnumFire = Child(magnum, "MagnumFire1_Dummy");
        remington = Child(hand, "Remington_Prefab");
        remington.AddComponent<MeshRenderer>();
        remingtonFire = Child(remington, "RemingtonFire1_Dummy");
        new GameObject("manage").AddComponent<WeaponManage>();
    }

    [Theory]
    [InlineData(null, "pistol-1")]
    [InlineData("shotgun-2", "shotgun-2")]
    public void StartSeedsThePistolOnlyWhenNoWeaponIsStored(string stored, string expected)
    {
        if (stored != null) PlayerPrefs.SetString("e_wname", stored);
        PlayerLoop.RunFrame(0.5f);
        Assert.Equal(expected, PlayerPrefs.GetString("e_wname"));
    }

    [Fact]
    public void VWithAShotgunGivesARemingtonAndHidesItsPrefab()
    {
        PlayerPrefs.SetString("e_wname", "shotgun-4");
        PlayerLoop.RunFrame(0.5f, KeyCode.V);
        Assert.IsType<Remington>(Assert.Single(hammer.GetComponents<Weapon>()));
        Assert.False(remington.GetComponent<MeshRenderer>().enabled);
        Assert.True(magnum.GetComponent<MeshRenderer>().enabled);
        Assert.Equal(firePosition, remingtonFire.transform.localPosition);
        Assert.Equal(fireRotation, remingtonFire.transform.localRotation);
    }

    [Fact]
    public void VWithAPistolGivesOneDesertEagleAndHidesTheMagnum()
    {
        PlayerLoop.RunFrame(0.5f, KeyCode.V);
        PlayerLoop.RunFrame(0.5f, KeyCode.V);
        Assert.IsType<DesertEagle>(Assert.Single(hammer.GetComponents<Weapon>()));
        Assert.False(magnum.GetComponent<MeshRenderer>().enabled);
        Assert.True(remington.GetComponent<MeshRenderer>().enabled);
        Assert.Equal(firePosition, magnumFire.transform.localPosition);
        Assert.Equal(fireRotation, magnumFire.transform.localRotation);
    }

    [Theory]
    [InlineData("rifle-1", KeyCode.V)]
    [InlineData("pistol-1", KeyCode.J)]
    public void NoWeaponForARifleOrWithoutV(string equipped, KeyCode key)
    {
        PlayerPrefs.SetString("e_wname", equipped);
        PlayerLoop.RunFrame(0.5f, key);
        Assert.Empty(hammer.GetComponents<Weapon>());
        Assert.True(magnum.GetComponent<MeshRenderer>().enabled);
        Assert.True(remington.GetComponent<MeshRenderer>().enabled);
    }
}
