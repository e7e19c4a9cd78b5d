namespace mail
    {
    partial class send
        {
        }
    }
