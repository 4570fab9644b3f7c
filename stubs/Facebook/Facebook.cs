// Stand-in for the Facebook SDK for Unity's namespace Facebook. src names it only in using lines
// (ngui/upgrade/UpgradeEvolveEntry.cs, UpgradeEvolveEntry_create_27__Fun.cs, UpgradeFull.cs) and
// calls nothing of the SDK (Settings.onFacebookClick opens a web page), so it is declared empty.
namespace Facebook
{
}
