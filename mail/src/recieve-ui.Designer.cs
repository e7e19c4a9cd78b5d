namespace mail
    {
    partial class recieve
        {
        }
    }
