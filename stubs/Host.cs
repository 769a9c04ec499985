// Stand-in for BepInEx and GTFO.
namespace BepInEx
{
    public class BepInPlugin(string guid, string name, string version) : System.Attribute;
    public class BepInProcess(string processName) : System.Attribute;
}

namespace BepInEx.IL2CPP
{
    public abstract class BasePlugin
    {
        public abstract void Load();
    }
}

namespace GameData
{
    public class ItemDataBlock
    {
        public uint persistentID;
    }
}

namespace Player
{
    public class PlayerAgent
    {
        public PlayerInventoryBase Inventory = new();
        public PlayerLocomotion Locomotion = new();
    }

    public class PlayerInventoryBase
    {
        public int Reserve, Reloads;
        public void DoReload() => Reloads++;
        public bool CanReloadCurrent() => Reserve > 0;
    }

    public class PlayerLocomotion
    {
        public enum PLOC_State { Stand }
        public bool IsRunning;
        public void ChangeState(PLOC_State state, bool force) => IsRunning = false;
    }
}

namespace Gear
{
    public class BulletWeapon
    {
        public int m_clip, ReloadSequences;
        public GameData.ItemDataBlock ItemDataBlock = new();
        public Player.PlayerAgent Owner = new();
        public Player.PlayerInventoryBase m_inventory => Owner.Inventory;
        public void UpdateAmmoStatus() { }
        public void OnWield() { }
        public void TryTriggerReloadSequence() => ReloadSequences++;
    }
}
