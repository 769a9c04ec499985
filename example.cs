#:project src/Interference_Weapon.csproj
#:property PublishAot=false
// The game's part: a running player wields weapon args[0], args[1] rounds in reserve.
new Interference_Weapon.EntryPoint().Load();
var weapon = new Gear.BulletWeapon { ItemDataBlock = { persistentID = uint.Parse(args[0]) },
    Owner = { Inventory = { Reserve = int.Parse(args[1]) }, Locomotion = { IsRunning = true } } };
// Both stub methods have empty bodies, so any reloads or stopped running printed below come from
// Load.
weapon.OnWield();
weapon.UpdateAmmoStatus();
Console.WriteLine($"reloads {weapon.Owner.Inventory.Reloads}, reload sequences {weapon.ReloadSequences}, running {weapon.Owner.Locomotion.IsRunning}");
