namespace JalraDor
{
    /// <summary>
    /// Table syUser: the program's users; Common.SessionUser holds the signed-in one.
    /// </summary>
    public class syUser : DataObject<syUser>
    {
        public int ID
        {
            get;
            set;
        }
        public string UserName
        {
            get;
            set;
        }
    }
}
