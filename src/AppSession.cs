namespace Obsalin
{
    public partial class AppSession
    {
        public AppSettings Config { get; set; }
    }
}
