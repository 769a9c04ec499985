/*
 * Harmony postfixes on BulletWeapon's ammo-status update and on wield both run one check that
 * reloads an empty clip for weapons with listed persistent IDs. IDs 5001 and 5005 reload directly
 * through the owner's inventory. IDs 5002 and 5003 start the weapon's own reload sequence, but
 * only when the inventory reports it can reload.
 */
using Gear;
using HarmonyLib;
using Player;
using GameData;

namespace Interference_Weapon
{    
    [HarmonyPatch(typeof(BulletWeapon))]
    internal static class Inject_BulletWeapon
    {
        [HarmonyPostfix]
        [HarmonyPatch(nameof(BulletWeapon.UpdateAmmoStatus))]
        private static void Post_UpdateAmmoStatus(BulletWeapon __instance)
        {
            DoReload(__instance);
        }

        [HarmonyPostfix]
        [HarmonyPatch(nameof(BulletWeapon.OnWield))]
        private static void Post_Wield(BulletWeapon __instance)
        {            
            DoReload(__instance);
        }

        private static void DoReload(BulletWeapon weapon)
        {
            if (weapon.m_clip == 0) // empty
            {
                if (weapon.ItemDataBlock.persistentID == 5001 || weapon.ItemDataBlock.persistentID == 5005)
                {
                    weapon.Owner.Inventory.DoReload();
                    return;
                }
            }

            if (weapon.m_clip == 0) // empty
            {
                if (weapon.ItemDataBlock.persistentID == 5002 || weapon.ItemDataBlock.persistentID == 5003)
                {
                    // If the inventory can't reload, nothing runs and the clip stays at zero until
                    // the next call.
                    if (weapon.m_inventory.CanReloadCurrent())
                    {
                        weapon.TryTriggerReloadSequence();
                        // After the sequence starts, a running owner is dropped to the standing
                        // state.
                        if (weapon.Owner.Locomotion.IsRunning)
                            weapon.Owner.Locomotion.ChangeState(PlayerLocomotion.PLOC_State.Stand, false);
                        return;
                    }
                }
            }

        }
    }
}
