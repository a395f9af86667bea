namespace EvsaNex
{
    public partial class DBscripts
    {
        public DBscripts()
        {
        }
    }
}
