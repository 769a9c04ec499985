/*
 * BepInEx loads this plugin only in the process named by BepInProcess, and Load applies every
 * Harmony-annotated patch class in this assembly.
 */
using BepInEx;
using BepInEx.IL2CPP;
using HarmonyLib;

namespace Interference_Weapon
{
    [BepInPlugin("GTFO.InterferencePlugin-Weapon", "Plugin for Interference Weaponpack", "1.1.0.0")]
    [BepInProcess("GTFO.exe")]
    public class EntryPoint : BasePlugin
    {
        public override void Load()
        {
            new Harmony("Interference.Weapon.Harmony").PatchAll();
        }
    }
}
