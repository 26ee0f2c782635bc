namespace DorneLix.Adam.Motion {
}
