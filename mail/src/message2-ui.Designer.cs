namespace mail
    {
    partial class message2
        {
        }
    }
