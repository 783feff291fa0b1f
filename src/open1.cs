/*
 * The door that the one-press plate (passvarible1) drives: it works as open does, handing isopen
 * to its Animator integer "isopen" each frame.
 */
public class open1 : open {
}
