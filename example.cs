#:project src
#:property PublishAot=false
// Plays the host: loads the plug-in, then hits a node once for each damage given.
FasterGathering.FasterGathering plugin = new FasterGathering.FasterGathering();
plugin.Awake();
foreach (string arg in args)
{
    new HitableResource().Hit(int.Parse(arg));
}
