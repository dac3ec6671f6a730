namespace WELROFEN.PivotChart
{
}
