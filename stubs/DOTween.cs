// Stand-in for the DOTween tweening library: BtnControl.cs imports it and calls nothing in it.
namespace DG.Tweening
{
}
