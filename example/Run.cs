#:project ../src/Talrovio_drop.csproj
#:property NoWarn=NU1702
// Plays the game's mod loader: runs the plugin's setup, then its runtime stage to its end.
var plugin = new Talrovio_drop.Plugin();
plugin.OnSetup(null);
var runtime = plugin.OnRuntime(null);
while (runtime.MoveNext())
{
    Console.WriteLine(runtime.Current);
}
