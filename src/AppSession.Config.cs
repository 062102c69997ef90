namespace Obsalin
{
    public partial class AppSession
    {
        public AppSettings Config { get => Cfg; set => Cfg = value; }
    }
}
