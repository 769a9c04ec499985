#:project ../src/Interference_Weapon.csproj
#:package xunit.v3@3.2.2
#:property PublishAot=false
using Xunit;

public class ReloadTests
{
    /// <summary>
    /// Runs Load once before any test, so every Run starts from the same setup.
    /// </summary>
    static ReloadTests() => new Interference_Weapon.EntryPoint().Load();

    static (int, int, bool) Run(uint id, int clip, int reserve, bool wield = false)
    {
        var weapon = new Gear.BulletWeapon { m_clip = clip, ItemDataBlock = { persistentID = id },
            Owner = { Inventory = { Reserve = reserve }, Locomotion = { IsRunning = true } } };
        (wield ? (Action)weapon.OnWield : weapon.UpdateAmmoStatus)();
        return (weapon.Owner.Inventory.Reloads, weapon.ReloadSequences, weapon.Owner.Locomotion.IsRunning);
    }

    [Fact]
    public void UpdateAmmoStatusReloadsEmptyClip()
    {
        // Tuple is (DoReload calls, reload sequences, still running); reserve ammo starts a
        // sequence and stops running.
        Assert.Equal((1, 0, true), Run(5001, 0, 0));
        Assert.Equal((0, 1, false), Run(5002, 0, 30));
        Assert.Equal((0, 0, true), Run(5002, 5, 30));
        Assert.Equal((0, 0, true), Run(5003, 0, 0));
        Assert.Equal((0, 0, true), Run(42, 0, 30));
    }

    [Fact]
    public void OnWieldReloadsEmptyClip()
    {
        Assert.Equal((1, 0, true), Run(5005, 0, 0, true));
        Assert.Equal((0, 1, false), Run(5003, 0, 30, true));
    }
}
