namespace Calmetia
{
    public static class Global
    {
        // The user who signed in. Login sets it before Home loads.
        public static string accountname;
    }
}
