namespace ProPresenter.UI;
public partial class MenuLayout
{
}
