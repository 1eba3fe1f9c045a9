namespace SMF
{
}
